/*
 * Hashes bytes to a G2 point. The message is expanded with SHA-256 XMD under the stored tag to 256
 * bytes, which are split into two Fp2 elements. Each element is mapped to an auxiliary curve point
 * and sent through the rational map whose coefficients are in K1–K4. The two resulting points are
 * added, and the sum is multiplied by BLS12_381G2.H_EFF. An instance holds only its copied tag and
 * the expander, so one instance can hash many messages.
 */
using org.bouncycastle.crypto.digests;
using org.bouncycastle.crypto.hash2curve;
using org.bouncycastle.crypto.hash2curve.impl;
using org.bouncycastle.util;
using java.math;

namespace org.bouncycastle.crypto.bls
{
	public class BLS12_381G2HashToCurve : java.lang.Object
	{
		/// <summary>
		/// A_PRIME and B_PRIME are the a and b of the auxiliary curve. gxNumerator/gxDenominator
		/// evaluates x³ + A'x + B' at x = xNumerator/xDenominator.
		/// </summary>
		private static readonly Fp2Element A_PRIME = Fp2Element.of(0L, 240L);

		private static readonly Fp2Element B_PRIME = Fp2Element.of(1012L, 1012L);

		/// <summary>
		/// Z scales u² in the map and also stands in for the denominator when tv is zero.
		/// </summary>
		private static readonly Fp2Element Z = Fp2Element.of(-2L, -1L);

		/// <summary>
		/// The coefficients are stored lowest degree first. K1 gives the x numerator of degree 3.
		/// K2 has two entries, and the code adds x² to it to form a monic degree-2 denominator.
		/// </summary>
		private static readonly Fp2Element[] K1 = new Fp2Element[]
		{
			Fp2Element.of(new BigInteger("5c759507e8e333ebb5b7a9a47d7ed8532c52d39fd3a042a88b58423c50ae15d5c2638e343d9c71c6238aaaaaaaa97d6", 16), new BigInteger("5c759507e8e333ebb5b7a9a47d7ed8532c52d39fd3a042a88b58423c50ae15d5c2638e343d9c71c6238aaaaaaaa97d6", 16)),
			Fp2Element.of(BigInteger.ZERO, new BigInteger("11560bf17baa99bc32126fced787c88f984f87adf7ae0c7f9a208c6b4f20a4181472aaa9cb8d555526a9ffffffffc71a", 16)),
			Fp2Element.of(new BigInteger("11560bf17baa99bc32126fced787c88f984f87adf7ae0c7f9a208c6b4f20a4181472aaa9cb8d555526a9ffffffffc71e", 16), new BigInteger("8ab05f8bdd54cde190937e76bc3e447cc27c3d6fbd7063fcd104635a790520c0a395554e5c6aaaa9354ffffffffe38d", 16)),
			Fp2Element.of(new BigInteger("171d6541fa38ccfaed6dea691f5fb614cb14b4e7f4e810aa22d6108f142b85757098e38d0f671c7188e2aaaaaaaa5ed1", 16), BigInteger.ZERO)
		};

		private static readonly Fp2Element[] K2 = new Fp2Element[2]
		{
			Fp2Element.of(BigInteger.ZERO, new BigInteger("1a0111ea397fe69a4b1ba7b6434bacd764774b84f38512bf6730d2a0f6b0f6241eabfffeb153ffffb9feffffffffaa63", 16)),
			Fp2Element.of(BigInteger.valueOf(12L), new BigInteger("1a0111ea397fe69a4b1ba7b6434bacd764774b84f38512bf6730d2a0f6b0f6241eabfffeb153ffffb9feffffffffaa9f", 16))
		};

		/// <summary>
		/// K3 gives the y numerator of degree 3. K4 has three entries, and the code adds x³ to it
		/// to form a monic degree-3 denominator.
		/// </summary>
		private static readonly Fp2Element[] K3 = new Fp2Element[]
		{
			Fp2Element.of(new BigInteger("1530477c7ab4113b59a4c18b076d11930f7da5d4a07f649bf54439d87d27e500fc8c25ebf8c92f6812cfc71c71c6d706", 16), new BigInteger("1530477c7ab4113b59a4c18b076d11930f7da5d4a07f649bf54439d87d27e500fc8c25ebf8c92f6812cfc71c71c6d706", 16)),
			Fp2Element.of(BigInteger.ZERO, new BigInteger("5c759507e8e333ebb5b7a9a47d7ed8532c52d39fd3a042a88b58423c50ae15d5c2638e343d9c71c6238aaaaaaaa97be", 16)),
			Fp2Element.of(new BigInteger("11560bf17baa99bc32126fced787c88f984f87adf7ae0c7f9a208c6b4f20a4181472aaa9cb8d555526a9ffffffffc71c", 16), new BigInteger("8ab05f8bdd54cde190937e76bc3e447cc27c3d6fbd7063fcd104635a790520c0a395554e5c6aaaa9354ffffffffe38f", 16)),
			Fp2Element.of(new BigInteger("124c9ad43b6cf79bfbf7043de3811ad0761b0f37a1e26286b0e977c69aa274524e79097a56dc4bd9e1b371c71c718b10", 16), BigInteger.ZERO)
		};

		private static readonly Fp2Element[] K4 = new Fp2Element[]
		{
			Fp2Element.of(new BigInteger("1a0111ea397fe69a4b1ba7b6434bacd764774b84f38512bf6730d2a0f6b0f6241eabfffeb153ffffb9feffffffffa8fb", 16), new BigInteger("1a0111ea397fe69a4b1ba7b6434bacd764774b84f38512bf6730d2a0f6b0f6241eabfffeb153ffffb9feffffffffa8fb", 16)),
			Fp2Element.of(BigInteger.ZERO, new BigInteger("1a0111ea397fe69a4b1ba7b6434bacd764774b84f38512bf6730d2a0f6b0f6241eabfffeb153ffffb9feffffffffa9d3", 16)),
			Fp2Element.of(BigInteger.valueOf(18L), new BigInteger("1a0111ea397fe69a4b1ba7b6434bacd764774b84f38512bf6730d2a0f6b0f6241eabfffeb153ffffb9feffffffffaa99", 16))
		};

		private readonly byte[] dst;

		private readonly MessageExpansion messageExpansion;

		public BLS12_381G2HashToCurve(byte[] domainSeparationTag)
		{
			// The tag is cloned, so later changes to the caller's array do not alter hashes.
			dst = Arrays.clone(domainSeparationTag);
			messageExpansion = new XmdMessageExpansion(SHA256Digest.newInstance(), 128);
		}

		/// <summary>
		/// The two mapped points are added before the multiplication, so the cofactor is cleared
		/// once per message.
		/// </summary>
		public virtual BLS12_381G2Point hashToCurve(byte[] message)
		{
			Fp2Element[] fieldElements = hashToField(message);
			BLS12_381G2Point q0 = mapToCurveAndIso3(fieldElements[0]);
			BLS12_381G2Point q1 = mapToCurveAndIso3(fieldElements[1]);
			BLS12_381G2Point sum = q0.add(q1);
			BLS12_381G2Point cleared = sum.multiply(BLS12_381G2.H_EFF);
			return cleared;
		}

		public virtual Fp2Element[] hashToField(byte[] message)
		{
			// The 256 bytes form four 64-byte chunks, and element i takes chunks 2i and 2i+1. For
			// example, element 1 has c0 from bytes 128–191 and c1 from bytes 192–255.
			byte[] uniformBytes = messageExpansion.expandMessage(message, dst, 256);
			Fp2Element[] elements = new Fp2Element[2];
			for (int i = 0; i < 2; i++)
			{
				// Each 64-byte chunk is read as a big-endian integer and reduced modulo P.
				BigInteger c0 = H2cUtils.os2ip(Arrays.copyOfRange(uniformBytes, 2 * i * 64, (2 * i + 1) * 64)).mod(Fp2Element.P);
				BigInteger c1 = H2cUtils.os2ip(Arrays.copyOfRange(uniformBytes, (2 * i + 1) * 64, (2 * i + 2) * 64)).mod(Fp2Element.P);
				elements[i] = Fp2Element.of(c0, c1);
			}
			return elements;
		}

		public virtual BLS12_381G2Point mapToCurveAndIso3(Fp2Element u)
		{
			// With zu2 = Z·u², tv = zu2² + zu2.
			Fp2Element zu2 = Z.mul(u.square());
			Fp2Element tv = zu2.square().add(zu2);
			Fp2Element xNumerator = B_PRIME.mul(tv.add(Fp2Element.ONE));
			// If tv is zero, Z replaces -tv. Since A_PRIME and Z are non-zero, the denominator is
			// never zero and can be inverted.
			Fp2Element xDenominator = A_PRIME.mul(tv.isZero() ? Z : tv.neg());
			Fp2Element gxNumerator = xNumerator.square().add(A_PRIME.mul(xDenominator.square())).mul(xNumerator)
				.add(B_PRIME.mul(xDenominator.square().mul(xDenominator)));
			Fp2Element gxDenominator = xDenominator.square().mul(xDenominator);
			Fp2Element gx = gxNumerator.mul(gxDenominator.inverse());
			Fp2Element x;
			Fp2Element y;
			// If g(x) is a square, x = xNumerator/xDenominator. Otherwise x is scaled by Z·u², and
			// y is built from a root of Z·g(x) times Z·u²·u.
			if (gx.isSquare())
			{
				x = xNumerator.mul(xDenominator.inverse());
				y = gx.sqrtOrNull();
			}
			else
			{
				x = zu2.mul(xNumerator).mul(xDenominator.inverse());
				Fp2Element zgx = Z.mul(gx);
				Fp2Element root = zgx.sqrtOrNull();
				y = zu2.mul(u).mul(root);
			}
			// Negating y when needed makes the sign of y follow the sign of u, which fixes the
			// choice between the two roots.
			if (u.sgn0() != y.sgn0())
			{
				y = y.neg();
			}
			// Evaluates the rational map at x, and multiplies its y part by the mapped y.
			Fp2Element isoXNumerator = horner(K1, x);
			Fp2Element isoXDenominator = horner(K2, x).add(x.square());
			Fp2Element isoYNumerator = horner(K3, x);
			Fp2Element isoYDenominator = horner(K4, x).add(x.square().mul(x));
			Fp2Element isoX = isoXNumerator.mul(isoXDenominator.inverse());
			Fp2Element isoY = y.mul(isoYNumerator).mul(isoYDenominator.inverse());
			return BLS12_381G2Point.ofUnchecked(isoX, isoY);
		}

		/// <summary>
		/// Evaluates a polynomial with coefficients ordered lowest degree first. For [c0, c1, c2]
		/// it computes (c2·x + c1)·x + c0. The array must be non-empty.
		/// </summary>
		private static Fp2Element horner(Fp2Element[] coefficients, Fp2Element x)
		{
			Fp2Element result = coefficients[coefficients.Length - 1];
			for (int i = coefficients.Length - 2; i >= 0; i += -1)
			{
				result = result.mul(x).add(coefficients[i]);
			}
			return result;
		}
	}
}
