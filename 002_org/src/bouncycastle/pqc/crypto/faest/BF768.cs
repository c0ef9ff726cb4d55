/*
 * Arithmetic on 768-bit binary-polynomial field elements stored as LIMBS (12) 64-bit limbs from a
 * caller offset, limb 0 lowest. XOR gives addition. load and store move 96 little-endian bytes, 8
 * per limb. mul256 multiplies an element by a 256-bit value read from the low 4 limbs of its
 * second operand and reduces the product. Nothing allocates, and callers choose offsets with room
 * for all 12 limbs.
 */
using IKVM.Runtime;
using java.lang;
using org.bouncycastle.util;

namespace org.bouncycastle.pqc.crypto.faest
{
	internal sealed class BF768 : Object
	{
		/// <summary>
		/// XORed into limb 0 whenever a left shift carries a bit out of limb 11, reducing the
		/// doubled value back into 768 bits.
		/// </summary>
		internal const long MODULUS = 655377L;

		internal const int LIMBS = 12;

		internal const int BYTES = 96;

		private BF768()
		{
		}

		internal static void zero(long[] larr, int i)
		{
			int limb = 0;
			while (true)
			{
				if (limb >= LIMBS)
				{
					break;
				}
				larr[i + limb] = 0L;
				limb++;
			}
		}

		internal static void one(long[] larr, int i)
		{
			larr[i] = 1L;
			int limb = 1;
			while (true)
			{
				if (limb >= LIMBS)
				{
					break;
				}
				larr[i + limb] = 0L;
				limb++;
			}
		}

		/// <summary>
		/// Returns false at the first limb that differs.
		/// </summary>
		internal static bool equals(long[] larr1, int i1, long[] larr2, int i2)
		{
			int limb = 0;
			while (true)
			{
				if (limb >= LIMBS)
				{
					break;
				}
				if (larr1[i1 + limb] != larr2[i2 + limb])
				{
					return false;
				}
				limb++;
			}
			return true;
		}

		internal static void @add(long[] larr1, int i1, long[] larr2, int i2, long[] larr3, int i3)
		{
			int limb = 0;
			while (true)
			{
				if (limb >= LIMBS)
				{
					break;
				}
				larr1[i1 + limb] = larr2[i2 + limb] ^ larr3[i3 + limb];
				limb++;
			}
		}

		internal static void addInPlace(long[] larr1, int i1, long[] larr2, int i2)
		{
			int limb = 0;
			while (true)
			{
				if (limb >= LIMBS)
				{
					break;
				}
				larr1[i1 + limb] ^= larr2[i2 + limb];
				limb++;
			}
		}

		/// <summary>
		/// Each of the 255 steps shifts x left by one bit across all 12 limbs, carrying each limb's
		/// top bit into the next. It then adds x to r when bit j of y is set. Inputs are copied out
		/// before the writes at the end, so the destination may share storage with either input.
		/// For y = 1, only the initial mask contributes and the result is x.
		/// </summary>
		internal static void mul256(long[] larr1, int i1, long[] larr2, int i2, long[] larr3, int i3)
		{
			long x0 = larr2[i2];
			long x1 = larr2[i2 + 1];
			long x2 = larr2[i2 + 2];
			long x3 = larr2[i2 + 3];
			long x4 = larr2[i2 + 4];
			long x5 = larr2[i2 + 5];
			long x6 = larr2[i2 + 6];
			long x7 = larr2[i2 + 7];
			long x8 = larr2[i2 + 8];
			long x9 = larr2[i2 + 9];
			long x10 = larr2[i2 + 10];
			long x11 = larr2[i2 + 11];
			long y0 = larr3[i3];
			long y1 = larr3[i3 + 1];
			long y2 = larr3[i3 + 2];
			long y3 = larr3[i3 + 3];
			long mask = -(y0 & 1L);
			long r0 = x0 & mask;
			long r1 = x1 & mask;
			long r2 = x2 & mask;
			long r3 = x3 & mask;
			long r4 = x4 & mask;
			long r5 = x5 & mask;
			long r6 = x6 & mask;
			long r7 = x7 & mask;
			long r8 = x8 & mask;
			long r9 = x9 & mask;
			long r10 = x10 & mask;
			long r11 = x11 & mask;
			for (int j = 1; j != 256; j++)
			{
				long carry = (long)((ulong)x11 >> 63);
				x11 = (x11 << 1) | (long)((ulong)x10 >> 63);
				x10 = (x10 << 1) | (long)((ulong)x9 >> 63);
				x9 = (x9 << 1) | (long)((ulong)x8 >> 63);
				x8 = (x8 << 1) | (long)((ulong)x7 >> 63);
				x7 = (x7 << 1) | (long)((ulong)x6 >> 63);
				x6 = (x6 << 1) | (long)((ulong)x5 >> 63);
				x5 = (x5 << 1) | (long)((ulong)x4 >> 63);
				x4 = (x4 << 1) | (long)((ulong)x3 >> 63);
				x3 = (x3 << 1) | (long)((ulong)x2 >> 63);
				x2 = (x2 << 1) | (long)((ulong)x1 >> 63);
				x1 = (x1 << 1) | (long)((ulong)x0 >> 63);
				x0 = (x0 << 1) ^ ((-carry) & MODULUS);
				// j picks the limb of y (64 bits each) and the shift within it; j = 200 reads bit
				// 8 of y3.
				long bits;
				if (j < 64)
				{
					bits = (long)((ulong)y0 >> j);
				}
				else if (j < 128)
				{
					bits = (long)((ulong)y1 >> j - 64);
				}
				else if (j < 192)
				{
					bits = (long)((ulong)y2 >> j - 128);
				}
				else
				{
					bits = (long)((ulong)y3 >> j - 192);
				}
				long bitMask = -(bits & 1L);
				r0 ^= x0 & bitMask;
				r1 ^= x1 & bitMask;
				r2 ^= x2 & bitMask;
				r3 ^= x3 & bitMask;
				r4 ^= x4 & bitMask;
				r5 ^= x5 & bitMask;
				r6 ^= x6 & bitMask;
				r7 ^= x7 & bitMask;
				r8 ^= x8 & bitMask;
				r9 ^= x9 & bitMask;
				r10 ^= x10 & bitMask;
				r11 ^= x11 & bitMask;
			}
			larr1[i1] = r0;
			larr1[i1 + 1] = r1;
			larr1[i1 + 2] = r2;
			larr1[i1 + 3] = r3;
			larr1[i1 + 4] = r4;
			larr1[i1 + 5] = r5;
			larr1[i1 + 6] = r6;
			larr1[i1 + 7] = r7;
			larr1[i1 + 8] = r8;
			larr1[i1 + 9] = r9;
			larr1[i1 + 10] = r10;
			larr1[i1 + 11] = r11;
		}

		/// <summary>
		/// Reads limb k from bytes i2 + 8k onward, lowest byte first.
		/// </summary>
		internal static void load(long[] larr, int i1, byte[] barr, int i2)
		{
			int limb = 0;
			while (true)
			{
				if (limb >= LIMBS)
				{
					break;
				}
				larr[i1 + limb] = Pack.littleEndianToLong(barr, i2 + limb * 8);
				limb++;
			}
		}

		internal static void store(byte[] barr, int i1, long[] larr, int i2)
		{
			int limb = 0;
			while (true)
			{
				if (limb >= LIMBS)
				{
					break;
				}
				Pack.longToLittleEndian(larr[i2 + limb], barr, i1 + limb * 8);
				limb++;
			}
		}
	}
}
