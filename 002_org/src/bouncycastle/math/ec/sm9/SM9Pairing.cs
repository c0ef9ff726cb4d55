/*
 * Computes an SM9 pairing value in Fp12 and encodes Fp12 elements as bytes. pairing lifts the G1
 * point into Fp12 with fpTo12 and the G2 point with psi. It then runs a Miller loop over the bits
 * of SM9Curve.LOOP, squaring an accumulator and multiplying in the line values from lineDouble and
 * lineAdd. Two further lineAdd steps use Frobenius images of q, and the result is raised to
 * FINAL_EXP. lineDouble and lineAdd use affine formulas with an Fp12 inversion each. WM2 and WM3
 * are set once in the static constructor and read by psi.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace org.bouncycastle.math.ec.sm9
{
	[SourceFile(null)]
	public class SM9Pairing : object
	{
		/// <summary>
		/// An affine point with both coordinates in Fp12; frobenius raises each coordinate to the
		/// given exponent, and negate changes only the sign of y.
		/// </summary>
		[SourceFile(null)]
		[InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		internal sealed class Pt : object
		{
			internal readonly Fp12 x;

			internal readonly Fp12 y;

			internal Pt(Fp12 xCoord, Fp12 yCoord)
			{
				x = xCoord;
				y = yCoord;
			}

			internal Pt frobenius(java.math.BigInteger exponent)
			{
				return new Pt(x.pow(exponent), y.pow(exponent));
			}

			internal Pt negate()
			{
				return new Pt(x, y.negate());
			}
		}

		/// <summary>
		/// The result of one Miller step: the new running point t, and val, the line value
		/// evaluated at the G1 point.
		/// </summary>
		[SourceFile(null)]
		[InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		internal sealed class Step : object
		{
			internal readonly Pt t;

			internal readonly Fp12 val;

			internal Step(Pt point, Fp12 lineValue)
			{
				t = point;
				val = lineValue;
			}
		}

		private static readonly java.math.BigInteger Q = Fp2.Q;

		private static readonly java.math.BigInteger Q2 = Q.multiply(Q);

		/// <summary>
		/// Exponent for the final exponentiation, (Q^12 - 1) / N computed with BigInteger integer
		/// division.
		/// </summary>
		private static readonly java.math.BigInteger FINAL_EXP = Q.pow(12).subtract(java.math.BigInteger.ONE).divide(SM9Curve.N);

		/// <summary>
		/// WM2 holds W^-2 and WM3 holds W^-3; psi multiplies the x and y coordinates of a G2 point
		/// by them.
		/// </summary>
		private static readonly Fp12 WM2;

		private static readonly Fp12 WM3;

		[SpecialName]
		public static void aekj()
		{
		}

		public static byte[] toBytes(Fp12 f)
		{
			// 384 bytes is 12 coefficients of 32 bytes each; the Fp4 blocks go in the order c, b,
			// a, and each block runs from b.b down to a.a.
			byte[] encoded = new byte[384];
			int afterC = putBlock(encoded, 0, f.c);
			int afterB = putBlock(encoded, afterC, f.b);
			putBlock(encoded, afterB, f.a);
			return encoded;
		}

		public static Fp12 pairing(ECPoint g1Point, SM9G2Point g2Point)
		{
			ECPoint normalized = g1Point.normalize();
			Fp12 xP = fpTo12(normalized.getAffineXCoord().toBigInteger());
			Fp12 yP = fpTo12(normalized.getAffineYCoord().toBigInteger());
			Pt q = psi(g2Point);
			Fp12 acc = Fp12.ONE;
			Pt t = q;
			java.math.BigInteger loop = SM9Curve.LOOP;
			// Skips the top bit of LOOP, since starting from q already accounts for it; each
			// remaining bit doubles, then adds q when set.
			for (int i = loop.bitLength() - 2; i >= 0; i--)
			{
				Fp12 squared = acc.square();
				Step step = lineDouble(t, xP, yP);
				t = step.t;
				acc = squared.multiply(step.val);
				if (loop.testBit(i))
				{
					Step step2 = lineAdd(t, q, xP, yP);
					t = step2.t;
					acc = acc.multiply(step2.val);
				}
			}
			// q raised to Q and to Q^2 supplies the two final line steps; the second image is
			// negated before it is added.
			Pt q1 = q.frobenius(Q);
			Pt q2 = q.frobenius(Q2);
			Step step3 = lineAdd(t, q1, xP, yP);
			Fp12 withQ1 = acc.multiply(step3.val);
			// Only the line value of this last step is used; its point is discarded.
			Fp12 millerValue = withQ1.multiply(lineAdd(step3.t, q2.negate(), xP, yP).val);
			return millerValue.pow(FINAL_EXP);
		}

		private static int putFp(byte[] output, int offset, java.math.BigInteger value)
		{
			// Reducing mod Q first keeps negative inputs out of the encoding; the byte array is
			// then fixed at 32 bytes.
			byte[] src = org.bouncycastle.util.BigIntegers.asUnsignedByteArray(32, value.mod(Q));
			System.Array.Copy(src, 0, output, offset, 32);
			return offset + 32;
		}

		private static int putBlock(byte[] output, int offset, Fp4 element)
		{
			int offset1 = putFp(output, offset, element.b.b);
			int offset2 = putFp(output, offset1, element.b.a);
			int offset3 = putFp(output, offset2, element.a.b);
			return putFp(output, offset3, element.a.a);
		}

		private static Fp12 fpTo12(java.math.BigInteger value)
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Fp2).TypeHandle);
			// Places the value as the constant coefficient of Fp12, with every other coefficient
			// zero.
			return fp2To12(new Fp2(value, java.math.BigInteger.ZERO));
		}

		private static Fp12 fp2To12(Fp2 element)
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Fp12).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Fp4).TypeHandle);
			return new Fp12(new Fp4(element, Fp2.ZERO), Fp4.ZERO, Fp4.ZERO);
		}

		private static Pt psi(SM9G2Point point)
		{
			return new Pt(fp2To12(point.x).multiply(WM2), fp2To12(point.y).multiply(WM3));
		}

		private static Step lineDouble(Pt t, Fp12 xP, Fp12 yP)
		{
			Fp12 x = t.x;
			Fp12 y = t.y;
			Fp12 xSquared = x.square();
			// Tangent slope 3x^2 / 2y, so y must be nonzero for the inversion.
			Fp12 lambda = xSquared.add(xSquared).add(xSquared).multiply(y.add(y).invert());
			Fp12 x3 = lambda.square().subtract(x).subtract(x);
			Fp12 y3 = lambda.multiply(x.subtract(x3)).subtract(y);
			// The line through t with slope lambda, evaluated at P: yP - y - lambda(xP - x).
			Fp12 line = yP.subtract(y).subtract(lambda.multiply(xP.subtract(x)));
			return new Step(new Pt(x3, y3), line);
		}

		private static Step lineAdd(Pt t, Pt q, Fp12 xP, Fp12 yP)
		{
			Fp12 x = t.x;
			Fp12 y = t.y;
			Fp12 x2 = q.x;
			Fp12 y2 = q.y;
			// Chord slope (y2 - y) / (x2 - x); t and q must have different x coordinates, or the
			// inversion is of zero.
			Fp12 lambda = y2.subtract(y).multiply(x2.subtract(x).invert());
			Fp12 x3 = lambda.square().subtract(x).subtract(x2);
			Fp12 y3 = lambda.multiply(x.subtract(x3)).subtract(y);
			Fp12 line = yP.subtract(y).subtract(lambda.multiply(xP.subtract(x)));
			return new Step(new Pt(x3, y3), line);
		}

		/// <summary>
		/// Private constructor, since the class is used only through its static members.
		/// </summary>
		private SM9Pairing()
		{
		}

		static SM9Pairing()
		{
			Fp12 wSquared = Fp12.W.multiply(Fp12.W);
			WM2 = wSquared.invert();
			WM3 = wSquared.multiply(Fp12.W).invert();
		}
	}
}
