/*
 * Affine points on y² = x³ + 5u over Fp2, with a flag for the point at infinity. add and twice use
 * chord and tangent formulas with one Fp2 inversion each. multiply runs a fixed-width Montgomery
 * ladder built on them. getEncoded and decode convert to and from a 129-byte form, and decode
 * rejects coordinates that fail the curve equation.
 */
using org.bouncycastle.util;

namespace org.bouncycastle.math.ec.sm9
{
	[global::IKVM.Attributes.SourceFile(null)]
	public class SM9G2Point : java.lang.Object
	{
		internal static readonly global::org.bouncycastle.math.ec.sm9.SM9G2Point INFINITY;

		internal readonly global::org.bouncycastle.math.ec.sm9.Fp2 x;

		internal readonly global::org.bouncycastle.math.ec.sm9.Fp2 y;

		/// <summary>
		/// When this is set, x and y are null, so add, twice, isOnCurve, equals and hashCode test
		/// it before touching the coordinates.
		/// </summary>
		internal readonly bool infinity;

		private static readonly global::org.bouncycastle.math.ec.sm9.Fp2 B_TWIST;

		internal SM9G2Point(org.bouncycastle.math.ec.sm9.Fp2 xCoord, org.bouncycastle.math.ec.sm9.Fp2 yCoord)
		{
			x = xCoord;
			y = yCoord;
			infinity = false;
		}

		/// <summary>
		/// Montgomery ladder over N.bitLength() bits. r1 stays r0 plus this after
		/// every step, and bits of scalar above that width are ignored.
		/// </summary>
		public virtual org.bouncycastle.math.ec.sm9.SM9G2Point multiply(java.math.BigInteger scalar)
		{
			if (infinity || scalar.signum() == 0)
			{
				return INFINITY;
			}
			org.bouncycastle.math.ec.sm9.SM9G2Point r0 = INFINITY;
			org.bouncycastle.math.ec.sm9.SM9G2Point r1 = this;
			int bit = global::org.bouncycastle.math.ec.sm9.SM9Curve.N.bitLength() - 1;
			while (true)
			{
				if (bit < 0)
				{
					break;
				}
				// A set bit moves r0 up to r1 and doubles r1; a clear bit moves r1 to r0 + r1 and
				// doubles r0. Example, scalar 2: the leading zero bits keep r0 = ∞ and r1 = P, bit
				// 1 gives r0 = P and r1 = 2P, and bit 0 gives r0 = 2P and r1 = 3P.
				if (scalar.testBit(bit))
				{
					r0 = r0.add(r1);
					r1 = r1.twice();
				}
				else
				{
					r1 = r0.add(r1);
					r0 = r0.twice();
				}
				bit += -1;
			}
			return r0;
		}

		public virtual org.bouncycastle.math.ec.sm9.SM9G2Point add(org.bouncycastle.math.ec.sm9.SM9G2Point other)
		{
			if (infinity)
			{
				return other;
			}
			if (other.infinity)
			{
				return this;
			}
			// Equal x means the other point is this one or its negation. If y + y' = 0 the sum is
			// infinity; otherwise the chord slope below would divide by zero, so the point is
			// doubled instead.
			if (x.equals(other.x))
			{
				if (y.add(other.y).isZero())
				{
					return INFINITY;
				}
				return twice();
			}
			// λ = (y₂ − y₁)/(x₂ − x₁), x₃ = λ² − x₁ − x₂ and y₃ = λ(x₁ − x₃) − y₁.
			org.bouncycastle.math.ec.sm9.Fp2 lambda = other.y.subtract(y).multiply(other.x.subtract(x).invert());
			org.bouncycastle.math.ec.sm9.Fp2 x3 = lambda.square().subtract(x).subtract(other.x);
			org.bouncycastle.math.ec.sm9.Fp2 y3 = lambda.multiply(x.subtract(x3)).subtract(y);
			return new org.bouncycastle.math.ec.sm9.SM9G2Point(x3, y3);
		}

		private SM9G2Point()
		{
			x = null;
			y = null;
			infinity = true;
		}

		/// <summary>
		/// Checks y² = x³ + b. The point at infinity always passes.
		/// </summary>
		internal virtual bool isOnCurve(org.bouncycastle.math.ec.sm9.Fp2 b)
		{
			if (infinity)
			{
				return true;
			}
			return y.square().equals(x.square().multiply(x).add(b));
		}

		private static byte[] fp2Bytes(org.bouncycastle.math.ec.sm9.Fp2 element)
		{
			// The u coefficient is written before the constant part, each as 32 big-endian bytes.
			// fp2FromBytes reads the parts in the same order and swaps them back for the
			// constructor.
			byte[] bBytes = BigIntegers.asUnsignedByteArray(32, element.b);
			byte[] aBytes = BigIntegers.asUnsignedByteArray(32, element.a);
			return Arrays.concatenate(bBytes, aBytes);
		}

		private static org.bouncycastle.math.ec.sm9.Fp2 fp2FromBytes(byte[] encoded, int offset)
		{
			java.math.BigInteger bPart = new java.math.BigInteger(1, Arrays.copyOfRange(encoded, offset, offset + 32));
			java.math.BigInteger aPart = new java.math.BigInteger(1, Arrays.copyOfRange(encoded, offset + 32, offset + 64));
			return new org.bouncycastle.math.ec.sm9.Fp2(aPart, bPart);
		}

		internal virtual org.bouncycastle.math.ec.sm9.SM9G2Point twice()
		{
			// A zero y gives a vertical tangent, so the double is infinity. This check also keeps
			// twoY.invert from receiving zero.
			if (infinity || y.isZero())
			{
				return INFINITY;
			}
			org.bouncycastle.math.ec.sm9.Fp2 xSquared = x.square();
			org.bouncycastle.math.ec.sm9.Fp2 threeXSquared = xSquared.add(xSquared).add(xSquared);
			org.bouncycastle.math.ec.sm9.Fp2 twoY = y.add(y);
			// Tangent slope 3x²/(2y). The curve has no x term, so nothing else is added.
			org.bouncycastle.math.ec.sm9.Fp2 lambda = threeXSquared.multiply(twoY.invert());
			org.bouncycastle.math.ec.sm9.Fp2 x3 = lambda.square().subtract(x).subtract(x);
			org.bouncycastle.math.ec.sm9.Fp2 y3 = lambda.multiply(x.subtract(x3)).subtract(y);
			return new org.bouncycastle.math.ec.sm9.SM9G2Point(x3, y3);
		}

		public virtual bool isInfinity()
		{
			return infinity;
		}

		public virtual byte[] getEncoded()
		{
			// Byte 0 is 4, bytes 1–64 hold x and bytes 65–128 hold y.
			byte[] encoded = new byte[129];
			encoded[0] = 4;
			byte[] xBytes = global::org.bouncycastle.math.ec.sm9.SM9G2Point.fp2Bytes(x);
			byte[] yBytes = global::org.bouncycastle.math.ec.sm9.SM9G2Point.fp2Bytes(y);
			global::System.Array.Copy(xBytes, 0, encoded, 1, 64);
			global::System.Array.Copy(yBytes, 0, encoded, 65, 64);
			return encoded;
		}

		public static global::org.bouncycastle.math.ec.sm9.SM9G2Point decode(byte[] encoded)
		{
			if (encoded.Length != 129 || (encoded[0] & 0xFF) != 4)
			{
				throw new java.lang.IllegalArgumentException("invalid SM9 G2 point encoding");
			}
			// This constructor clears the infinity flag, so decode never returns the point at
			// infinity.
			org.bouncycastle.math.ec.sm9.SM9G2Point point = new org.bouncycastle.math.ec.sm9.SM9G2Point(fp2FromBytes(encoded, 1), fp2FromBytes(encoded, 65));
			if (!point.isOnCurve(global::org.bouncycastle.math.ec.sm9.SM9G2Point.B_TWIST))
			{
				throw new java.lang.IllegalArgumentException("SM9 G2 point not on the twist curve");
			}
			return point;
		}

		public override bool equals(object value)
		{
			if (this == value)
			{
				return true;
			}
			if (!(value is org.bouncycastle.math.ec.sm9.SM9G2Point))
			{
				return false;
			}
			org.bouncycastle.math.ec.sm9.SM9G2Point other = (org.bouncycastle.math.ec.sm9.SM9G2Point)value;
			// Infinity equals only infinity, and its null coordinates are never read.
			if (infinity || other.infinity)
			{
				return infinity == other.infinity;
			}
			if (x.equals(other.x))
			{
				return y.equals(other.y);
			}
			return false;
		}

		public override int hashCode()
		{
			if (!infinity)
			{
				return x.hashCode() ^ (y.hashCode() * 31);
			}
			return 0;
		}

		static SM9G2Point()
		{
			INFINITY = new org.bouncycastle.math.ec.sm9.SM9G2Point();
			// B_TWIST is 5·u: constant part 0 and u coefficient 5.
			B_TWIST = new org.bouncycastle.math.ec.sm9.Fp2(java.math.BigInteger.ZERO, java.math.BigInteger.valueOf(5L));
		}
	}
}
