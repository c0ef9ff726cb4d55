/*
 * Does arithmetic modulo Q on 8-word int arrays, least significant word first, kept in Montgomery
 * form, where a value v is stored as v·2^256 mod Q. fromBigInteger enters that form by multiplying
 * by R2, and toBigInteger leaves it with one reduction. multiply and square hand a 16-word product
 * to montReduce, which divides by 2^256 and returns a result below P. add, subtract and negate
 * work on the stored words directly, and inv is built from square and multiply. The static
 * constructor must set P, N0, R2 and ONE from Q before any of these run.
 */
using System;
using java.math;
using org.bouncycastle.math.raw;
using org.bouncycastle.util.encoders;
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace org.bouncycastle.math.ec.custom.gm
{
	[SourceFile("SM9P256V1Field.java")]
	public class SM9P256V1Field : java.lang.Object
	{
		internal static readonly BigInteger Q;

		internal static readonly int[] P;

		private static readonly int N0;

		private static readonly int[] R2;

		internal static readonly int[] ONE;

		[LineNumberTable(new byte[]
		{
			160, 19, 119, 97, 97, 102
		})]
		public static void inv(int[] x, int[] z)
		{
			// Inverts by Fermat's rule, x^(Q−2). It reads the exponent bits from the top: each
			// step squares, then multiplies by x when the bit is set. y starts at ONE, the stored
			// form of 1, and an input of zero yields zero.
			BigInteger exponent = SM9P256V1Field.Q.subtract(BigInteger.valueOf(2L));
			int[] y = Nat256.create();
			Array.Copy(SM9P256V1Field.ONE, 0, y, 0, 8);
			int[] baseValue = Nat256.create();
			Array.Copy(x, 0, baseValue, 0, 8);
			int bit = exponent.bitLength() - 1;
			while (bit >= 0)
			{
				SM9P256V1Field.square(y, y);
				if (exponent.testBit(bit))
				{
					SM9P256V1Field.multiply(y, baseValue, y);
				}
				bit += -1;
			}
			// x was copied to baseValue and the result was built in y, so z may be the same array
			// as x.
			Array.Copy(y, 0, z, 0, 8);
		}

		[LineNumberTable(new byte[]
		{
			160, 19, 130, 127, 0, 132
		})]
		public static void negate(int[] x, int[] z)
		{
			// Zero must map to zero, because P − 0 would leave P, which is outside 0..P−1.
			if (Nat256.isZero(x))
			{
				Nat256.zero(z);
				return;
			}
			Nat256.sub(SM9P256V1Field.P, x, z);
		}

		[LineNumberTable(new byte[]
		{
			160, 19, 140, 100, 106
		})]
		public static void square(int[] x, int[] z)
		{
			// The product takes 16 words, and word 16 takes montReduce's top carry.
			int[] product = new int[18];
			Nat256.square(x, product);
			SM9P256V1Field.montReduce(product, z);
		}

		[LineNumberTable(new byte[]
		{
			160, 19, 167, 114, 115, 102, 102, 131, 
			116, 102
		})]
		public static void add(int[] x, int[] y, int[] z)
		{
			int carry = Nat256.add(x, y, z);
			// Inputs below P sum to less than 2P, so one subtraction of P is enough; when the
			// addition overflowed 256 bits, the subtraction's borrow cancels that carry.
			if (carry != 0 || Nat256.gte(z, SM9P256V1Field.P))
			{
				Nat256.subFrom(SM9P256V1Field.P, z);
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 19, 116, 100, 106
		})]
		public static void multiply(int[] x, int[] y, int[] z)
		{
			int[] product = new int[18];
			Nat256.mul(x, y, product);
			SM9P256V1Field.montReduce(product, z);
		}

		[LineNumberTable(new byte[]
		{
			160, 19, 156, 114, 115, 102, 102, 115, 
			110
		})]
		public static void subtract(int[] x, int[] y, int[] z)
		{
			int borrow = Nat256.sub(x, y, z);
			// A borrow means x < y and z holds x − y + 2^256; adding P and dropping the carry
			// leaves x − y + P.
			if (borrow != 0)
			{
				Nat.addTo(8, SM9P256V1Field.P, z);
			}
		}

		[LineNumberTable(66)]
		public static int[] fromBigInteger(BigInteger x)
		{
			int[] z = Nat256.create();
			// Multiplying by R^2 = 2^512 mod Q and reducing once gives x times R mod Q, which is
			// the Montgomery form.
			SM9P256V1Field.multiply(Nat256.fromBigInteger(x), SM9P256V1Field.R2, z);
			return z;
		}

		[LineNumberTable(71)]
		public static BigInteger toBigInteger(int[] x)
		{
			int[] padded = new int[18];
			Array.Copy(x, 0, padded, 0, 8);
			int[] z = Nat256.create();
			SM9P256V1Field.montReduce(padded, z);
			return Nat256.toBigInteger(z);
		}

		[LineNumberTable(new byte[]
		{
			160, 20, 130, 100, 110, 166
		})]
		private static int deriveN0()
		{
			// N0 = −Q⁻¹ mod 2^32, which needs Q to be odd; intValue keeps the low 32 bits, and
			// montReduce masks them back to unsigned.
			BigInteger mod = BigInteger.ONE.shiftLeft(32);
			return SM9P256V1Field.Q.modInverse(mod).negate().mod(mod).intValue();
		}

		[LineNumberTable(new byte[]
		{
			160, 20, 9, 167, 134, 176, 195, 156, 
			166, 152, 184, 173, 184, 167, 178, 130, 
			142, 188, 179, 102, 114, 68, 166, 151, 
			174, 134, 159, 128, 143, 194, 103, 113, 
			167, 158, 184, 164, 103, 99, 112, 200, 
			183, 147, 167, 183, 132, 165, 180, 148, 
			191
		})]
		private static void montReduce(int[] x, int[] z)
		{
			for (int i = 0; i < 8; i++)
			{
				long xi = x[i] & 0xFFFFFFFFu;
				long n0 = SM9P256V1Field.N0 & 0xFFFFFFFFu;
				// m is chosen so that adding m·P at word i clears word i. After all 8 rounds the
				// low half is zero, and words 8..16 hold x·2^-256 mod Q, possibly plus one extra
				// P.
				long m = xi * n0 & 0xFFFFFFFFu;
				long carry = 0L;
				for (int j = 0; j < 8; j++)
				{
					long sum = (x[i + j] & 0xFFFFFFFFu) + m * (SM9P256V1Field.P[j] & 0xFFFFFFFFu) + carry;
					x[i + j] = (int)sum;
					// sum can reach 2^64 − 1, which is beyond the range of long, so the carry is
					// taken with an unsigned shift.
					carry = (long)((ulong)sum >> 32);
				}
				// Carry on up to word 16. montReduce writes into x, so callers pass a scratch
				// buffer of at least 17 words.
				for (int k = i + 8; k <= 16; k++)
				{
					long sum = (x[k] & 0xFFFFFFFFu) + carry;
					x[k] = (int)sum;
					carry = (long)((ulong)sum >> 32);
				}
			}
			Array.Copy(x, 8, z, 0, 8);
			// A set word 16 means the value is at least 2^256 and so above P; one subtraction
			// brings the result below P.
			if (x[16] != 0 || Nat256.gte(z, SM9P256V1Field.P))
			{
				Nat256.subFrom(SM9P256V1Field.P, z);
			}
		}

		[LineNumberTable(new byte[]
		{
			160, 20, 103, 104
		})]
		public static void twice(int[] x, int[] z)
		{
			SM9P256V1Field.add(x, x, z);
		}

		[LineNumberTable(new byte[]
		{
			160, 20, 110, 100, 103, 103, 231, 69
		})]
		public static void squareN(int[] x, int n, int[] z)
		{
			// Squares max(n, 1) times, so n = 3 gives x^8 and any n ≤ 1 gives one squaring.
			SM9P256V1Field.square(x, z);
			while (--n > 0)
			{
				SM9P256V1Field.square(z, z);
			}
		}

		[LineNumberTable(160)]
		public static bool isZero(int[] x)
		{
			return Nat256.isZero(x);
		}

		[LineNumberTable(new byte[]
		{
			160, 14, 109, 117, 110, 102, 137, 165, 
			142, 145, 153, 160, 153, 157, 155, 141, 
			151, 144, 149, 154, 166, 166
		})]
		private SM9P256V1Field()
		{
		}

		[HideFromJava]
		static SM9P256V1Field()
		{
			SM9P256V1Field.Q = SM9P256V1FieldElement.Q;
			SM9P256V1Field.P = Nat256.fromBigInteger(SM9P256V1Field.Q);
			SM9P256V1Field.N0 = SM9P256V1Field.deriveN0();
			SM9P256V1Field.R2 = Nat256.fromBigInteger(BigInteger.ONE.shiftLeft(512).mod(SM9P256V1Field.Q));
			// 2^256 mod Q is the stored form of 1, and R2 = 2^512 mod Q lets one Montgomery
			// multiply convert a value into that form.
			SM9P256V1Field.ONE = Nat256.fromBigInteger(BigInteger.ONE.shiftLeft(256).mod(SM9P256V1Field.Q));
		}
	}
}
