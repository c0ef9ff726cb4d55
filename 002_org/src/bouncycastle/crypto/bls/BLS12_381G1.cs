/*
 * Holds the G1 parameters and builds the curve y² = x³ + B over the prime Q with the stated order
 * and cofactor. It also supplies the generator, a fixed-length scalar multiplication, and the
 * parameter check that key validation uses. createCurve builds a new curve object on each call.
 * isCanonicalCurve compares the parameters field by field, so any curve built with the same values
 * passes.
 */
using java.lang;
using java.math;
using org.bouncycastle.math.ec;

namespace org.bouncycastle.crypto.bls
{
	public class BLS12_381G1 : Object
	{
		public static readonly BigInteger Q = new BigInteger("1a0111ea397fe69a4b1ba7b6434bacd764774b84f38512bf6730d2a0f6b0f6241eabfffeb153ffffb9feffffffffaaab", 16);

		public static readonly BigInteger ORDER = new BigInteger("73eda753299d7d483339d80809a1d80553bda402fffe5bfeffffffff00000001", 16);

		public static readonly BigInteger COFACTOR = new BigInteger("396c8c005555e1568c00aaab0000aaab", 16);

		private static readonly BigInteger B = BigInteger.valueOf(4L);

		public static readonly BigInteger H_EFF = new BigInteger("d201000000010001", 16);

		private static readonly BigInteger GX = new BigInteger("17f1d3a73197d7942695638c4fa9ac0fc3688c4f9774b905a14e3a3f171bac586c55e83ff97a1aeffb3af00adb22c6bb", 16);

		private static readonly BigInteger GY = new BigInteger("08b3f481e3aaa0f1a09e30ed741d8ae4fcf5e095d5d00af600db18cb2c04b3edd03cc744a2888ae40caa232946c5e7e1", 16);

		public static ECCurve createCurve()
		{
			// The a coefficient is zero and b is B.
			return new ECCurve.Fp(Q, BigInteger.ZERO, B, ORDER, COFACTOR);
		}

		public static ECPoint getGenerator(ECCurve curve)
		{
			return curve.createPoint(GX, GY);
		}

		/// <summary>
		/// Runs 256 rounds from bit 255 down to bit 0, and bits above 255 are ignored. Each round
		/// computes both the doubled and the doubled-plus-point values and then picks one by the
		/// bit. For scalar 5 (101b) the rounds give P at bit 2, 2P at bit 1 and 5P at bit 0. A
		/// negative scalar negates both the point and the scalar.
		/// </summary>
		public static ECPoint constantTimeMultiply(ECPoint point, BigInteger scalar)
		{
			if (scalar == null)
			{
				throw new IllegalArgumentException("scalar must not be null");
			}
			if (scalar.signum() < 0)
			{
				return constantTimeMultiply(point.negate(), scalar.negate());
			}
			if (point.isInfinity())
			{
				return point.getCurve().getInfinity();
			}
			ECPoint result = point.getCurve().getInfinity();
			ECPoint[] candidates = new ECPoint[2];
			for (int i = 255; i >= 0; i += -1)
			{
				ECPoint doubled = result.twice();
				ECPoint added = doubled.add(point);
				candidates[0] = doubled;
				candidates[1] = added;
				int bit = ((!scalar.testBit(i)) ? 0 : 1);
				result = candidates[bit];
			}
			// Returns affine coordinates.
			return result.normalize();
		}

		private BLS12_381G1()
		{
		}

		public static bool isCanonicalCurve(ECCurve curve)
		{
			// A null curve gives false. Otherwise the characteristic, a, b, order and cofactor
			// must all match.
			return curve != null && Q.equals(curve.getField().getCharacteristic()) && BigInteger.ZERO.equals(curve.getA().toBigInteger()) && B.equals(curve.getB().toBigInteger()) && ORDER.equals(curve.getOrder()) && COFACTOR.equals(curve.getCofactor());
		}
	}
}
