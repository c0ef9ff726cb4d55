/*
 * Arithmetic in an 8-bit binary field with reduction constant MODULUS, using the mask-based
 * shift-and-add of the wider field types, plus an inverse, a parity bit and squaring on a
 * bit-per-byte form.
 */
using IKVM.Runtime;
using java.lang;

namespace org.bouncycastle.pqc.crypto.faest
{
	internal sealed class BF8 : Object
	{
		internal const int MODULUS = 27;

		internal static int square(int i)
		{
			return mul(i, i);
		}

		internal static int mul(int i1, int i2)
		{
			int x = i1 & 0xFF;
			int y = i2 & 0xFF;
			int result = (-(y & 1)) & x;
			int j = 1;
			while (true)
			{
				if (j >= 8)
				{
					break;
				}
				int carryMask = -((x >> 7) & 1);
				x = ((x << 1) ^ (carryMask & MODULUS)) & 0xFF;
				result ^= (-((y >> j) & 1)) & x;
				j++;
			}
			return result & 0xFF;
		}

		private BF8()
		{
		}

		/// <summary>
		/// Exponent chain 2, 3, 5, 7, 14, 28, 56, 63, 126, 252, then 254: i^254 is the inverse of
		/// any nonzero i, and 0 maps to 0.
		/// </summary>
		internal static int inv(int i)
		{
			int x2 = square(i);
			int x3 = mul(i, x2);
			int x5 = mul(x3, x2);
			int x7 = mul(x5, x2);
			int x14 = square(x7);
			int x28 = square(x14);
			int x56 = square(x28);
			int x63 = mul(x56, x7);
			int x126 = square(x63);
			int x252 = square(x126);
			return mul(x252, x2);
		}

		/// <summary>
		/// Each entry is the coefficient of one power, entry k for x^k. The result is the same form
		/// of the square under mul's reduction, so squaring needs only XORs of the entries.
		/// </summary>
		internal static void bits_sq(byte[] barr)
		{
			int b0 = barr[0];
			int b1 = barr[1];
			int b2 = barr[2];
			int b3 = barr[3];
			int b4 = barr[4];
			int b5 = barr[5];
			int b6 = barr[6];
			int b7 = barr[7];
			barr[0] = (byte)(sbyte)(b0 ^ b4 ^ b6);
			barr[1] = (byte)(sbyte)(b4 ^ b6 ^ b7);
			barr[2] = (byte)(sbyte)(b1 ^ b5);
			barr[3] = (byte)(sbyte)(b4 ^ b5 ^ b6 ^ b7);
			barr[4] = (byte)(sbyte)(b2 ^ b4 ^ b7);
			barr[5] = (byte)(sbyte)(b5 ^ b6);
			barr[6] = (byte)(sbyte)(b3 ^ b5);
			barr[7] = (byte)(sbyte)(b6 ^ b7);
		}

		/// <summary>
		/// XOR-folds the low byte to one bit: 0x07 has three set bits and gives 1.
		/// </summary>
		internal static int parity(int i)
		{
			int value = i & 0xFF;
			int fold4 = value ^ (value >> 4);
			int fold2 = fold4 ^ (fold4 >> 2);
			int fold1 = fold2 ^ (fold2 >> 1);
			return fold1 & 1;
		}
	}
}
