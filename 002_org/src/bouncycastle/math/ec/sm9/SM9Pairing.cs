using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;

namespace org.bouncycastle.math.ec.sm9
{
	[SourceFile(null)]
	public class SM9Pairing : object
	{
		[SourceFile(null)]
		[InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		internal sealed class Pt : object
		{
			internal readonly Fp12 x;

			internal readonly Fp12 y;

			internal Pt(Fp12 f1, Fp12 f2)
			{
				x = f1;
				y = f2;
			}

			internal Pt frobenius(java.math.BigInteger bi)
			{
				return new Pt(x.pow(bi), y.pow(bi));
			}

			internal Pt negate()
			{
				return new Pt(x, y.negate());
			}
		}

		[SourceFile(null)]
		[InnerClass(null, Modifiers.Private | Modifiers.Static | Modifiers.Final)]
		internal sealed class Step : object
		{
			internal readonly Pt t;

			internal readonly Fp12 val;

			internal Step(Pt smpp, Fp12 f)
			{
				t = smpp;
				val = f;
			}
		}

		private static readonly java.math.BigInteger Q = Fp2.Q;

		private static readonly java.math.BigInteger Q2 = Q.multiply(Q);

		private static readonly java.math.BigInteger FINAL_EXP = Q.pow(12).subtract(java.math.BigInteger.ONE).divide(SM9Curve.N);

		private static readonly Fp12 WM2;

		private static readonly Fp12 WM3;

		[SpecialName]
		public static void aekj()
		{
		}

		public static byte[] toBytes(Fp12 f)
		{
			// Output is 12 blocks of 32 bytes: the three Fp4 parts in order c, b, a, each written
			// highest-index coefficient first.
			byte[] array = new byte[384];
			int i = 0;
			int num = putBlock(array, i, f.c);
			int num2 = putBlock(array, num, f.b);
			putBlock(array, num2, f.a);
			return array;
		}

		public static Fp12 pairing(ECPoint ecp, SM9G2Point smgp)
		{
			ECPoint eCPoint = ecp.normalize();
			Fp12 f = fpTo12(eCPoint.getAffineXCoord().toBigInteger());
			Fp12 f2 = fpTo12(eCPoint.getAffineYCoord().toBigInteger());
			Pt pt = psi(smgp);
			Fp12 fp = Fp12.ONE;
			Pt pt2 = pt;
			java.math.BigInteger loop = SM9Curve.LOOP;
			// Skips the top bit of LOOP, since starting from pt already accounts for it; each
			// remaining bit doubles, then adds pt when set.
			for (int i = loop.bitLength() - 2; i >= 0; i--)
			{
				Fp12 f3 = fp.square();
				Step step = lineDouble(pt2, f, f2);
				pt2 = step.t;
				fp = f3.multiply(step.val);
				if (loop.testBit(i))
				{
					Step step2 = lineAdd(pt2, pt, f, f2);
					pt2 = step2.t;
					fp = fp.multiply(step2.val);
				}
			}
			// The two Frobenius images give the final correction steps: add psi^Q, then add the
			// negation of psi^(Q^2).
			Pt pt3 = pt.frobenius(Q);
			Pt pt4 = pt.frobenius(Q2);
			Step step3 = lineAdd(pt2, pt3, f, f2);
			Fp12 f4 = fp.multiply(step3.val);
			Fp12 f5 = f4.multiply(lineAdd(step3.t, pt4.negate(), f, f2).val);
			// Raising to (Q^12 - 1)/N maps the Miller-loop value to the unique pairing result,
			// removing factors that depend on the line representation.
			return f5.pow(FINAL_EXP);
		}

		private static int putFp(byte[] barr, int i, java.math.BigInteger bi)
		{
			// Reducing mod Q first keeps every value below the field size, so it always fits the
			// fixed 32-byte slot, padded with leading zeros.
			byte[] src = org.bouncycastle.util.BigIntegers.asUnsignedByteArray(32, bi.mod(Q));
			System.Array.Copy(src, 0, barr, i, 32);
			return i + 32;
		}

		private static int putBlock(byte[] barr, int i, Fp4 f)
		{
			int num = putFp(barr, i, f.b.b);
			int num2 = putFp(barr, num, f.b.a);
			int num3 = putFp(barr, num2, f.a.b);
			int result = putFp(barr, num3, f.a.a);
			return result;
		}

		private static Fp12 fpTo12(java.math.BigInteger bi)
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Fp2).TypeHandle);
			return fp2To12(new Fp2(bi, java.math.BigInteger.ZERO));
		}

		private static Fp12 fp2To12(Fp2 f)
		{
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Fp12).TypeHandle);
			global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Fp4).TypeHandle);
			return new Fp12(new Fp4(f, Fp2.ZERO), Fp4.ZERO, Fp4.ZERO);
		}

		private static Pt psi(SM9G2Point smgp)
		{
			// Maps the twisted point into Fp12 by scaling x by W^-2 and y by W^-3, so both curves'
			// points share one field for the line functions.
			return new Pt(fp2To12(smgp.x).multiply(WM2), fp2To12(smgp.y).multiply(WM3));
		}

		private static Step lineDouble(Pt smpp, Fp12 f1, Fp12 f2)
		{
			Fp12 x = smpp.x;
			Fp12 y = smpp.y;
			Fp12 fp = x.square();
			// Tangent slope 3x^2/(2y); inverting 2y fails if y is zero.
			Fp12 fp2 = fp.add(fp).add(fp).multiply(y.add(y).invert());
			Fp12 f3 = fp2.square().subtract(x).subtract(x);
			Fp12 f4 = fp2.multiply(x.subtract(f3)).subtract(y);
			Fp12 f5 = f2.subtract(y).subtract(fp2.multiply(f1.subtract(x)));
			return new Step(new Pt(f3, f4), f5);
		}

		private static Step lineAdd(Pt smpp1, Pt smpp2, Fp12 f1, Fp12 f2)
		{
			Fp12 x = smpp1.x;
			Fp12 y = smpp1.y;
			Fp12 x2 = smpp2.x;
			Fp12 y2 = smpp2.y;
			// Chord slope; x2 must differ from x, or the inverse has no value.
			Fp12 fp = y2.subtract(y).multiply(x2.subtract(x).invert());
			Fp12 f3 = fp.square().subtract(x).subtract(x2);
			Fp12 f4 = fp.multiply(x.subtract(f3)).subtract(y);
			Fp12 f5 = f2.subtract(y).subtract(fp.multiply(f1.subtract(x)));
			return new Step(new Pt(f3, f4), f5);
		}

		private SM9Pairing()
		{
		}

		static SM9Pairing()
		{
			Fp12 fp = Fp12.W.multiply(Fp12.W);
			WM2 = fp.invert();
			WM3 = fp.multiply(Fp12.W).invert();
		}
	}
}
