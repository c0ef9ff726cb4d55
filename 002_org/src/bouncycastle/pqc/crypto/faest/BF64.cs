/*
 * Multiplication in a 64-bit binary field, with each element in one long that is loaded or stored
 * as 8 little-endian bytes. mul doubles l1 for each bit of l2 and adds it in when that bit is set.
 * When doubling pushes bit 63 out, MODULUS is folded into the low bits.
 */
using IKVM.Runtime;
using java.lang;
using org.bouncycastle.util;

namespace org.bouncycastle.pqc.crypto.faest
{
	internal sealed class BF64 : Object
	{
		internal const long MODULUS = 27L;

		internal const int BYTES = 8;

		internal static long load(byte[] barr, int i)
		{
			return Pack.littleEndianToLong(barr, i);
		}

		private BF64()
		{
		}

		internal static long mul(long l1, long l2)
		{
			long result = -(l2 & 1L) & l1;
			int j = 1;
			while (true)
			{
				if (j == 64)
				{
					break;
				}
				long carryMask = -((long)((ulong)l1 >> 63) & 1L);
				l1 = (l1 << 1) ^ (carryMask & MODULUS);
				result ^= (-((long)((ulong)l2 >> j) & 1L)) & l1;
				j++;
			}
			return result;
		}

		internal static void store(byte[] barr, int i, long l)
		{
			Pack.longToLittleEndian(l, barr, i);
		}
	}
}
