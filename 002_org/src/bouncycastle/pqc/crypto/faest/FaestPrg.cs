/*
 * Expands a key and IV into outLen pseudorandom bytes with AES in counter mode. The IV is copied
 * into a 16-byte counter block, the tweak is added to its last four bytes, and each counter value
 * is encrypted under the first lambda/8 key bytes. The caller's key and IV arrays are only read.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.engines;
using org.bouncycastle.crypto.@params;


namespace org.bouncycastle.pqc.crypto.faest
{
	internal sealed class FaestPrg : global::java.lang.Object
	{
		private static void incrementLow32(byte[] barr)
		{
			// Treats bytes 0..3 as a little-endian 32-bit counter and adds one. It wraps from
			// 0xFFFFFFFF to 0 without carrying into byte 4.
			int counter = ((int)barr[0] | barr[1] << 8 | barr[2] << 16 | barr[3] << 24) + 1;
			barr[0] = (byte)counter;
			barr[1] = (byte)((uint)counter >> 8);
			barr[2] = (byte)((uint)counter >> 16);
			barr[3] = (byte)((uint)counter >> 24);
		}

		private static void addToUpperWord(byte[] barr, long l)
		{
			int offset = 12;
			// Only the low 32 bits of the tweak are added, to bytes 12..15 read little-endian,
			// with wraparound.
			int word = (int)((int)barr[offset] | barr[offset + 1] << 8 | barr[offset + 2] << 16 | barr[offset + 3] << 24) + (int)l;
			barr[offset] = (byte)word;
			barr[offset + 1] = (byte)((uint)word >> 8);
			barr[offset + 2] = (byte)((uint)word >> 16);
			barr[offset + 3] = (byte)((uint)word >> 24);
		}

		private FaestPrg()
		{
		}

		internal static void prg(byte[] key, int keyOff, byte[] iv, int ivOff, long tweak, int lambda, byte[] output, int outOff, int outLen)
		{
			byte[] counter = new byte[16];
			ByteCodeHelper.arraycopy_primitive_1(iv, ivOff, counter, 0, 16);
			global::org.bouncycastle.pqc.crypto.faest.FaestPrg.addToUpperWord(counter, tweak);
			byte[] keyBytes = new byte[lambda / 8];
			ByteCodeHelper.arraycopy_primitive_1(key, keyOff, keyBytes, 0, lambda / 8);
			global::org.bouncycastle.crypto.engines.AESEngine aes = new global::org.bouncycastle.crypto.engines.AESEngine();
			aes.init(true, new global::org.bouncycastle.crypto.@params.KeyParameter(keyBytes));
			byte[] block = new byte[16];
			int offset = 0;
			while (offset + 16 <= outLen)
			{
				aes.processBlock(counter, 0, output, outOff + offset);
				offset += 16;
				global::org.bouncycastle.pqc.crypto.faest.FaestPrg.incrementLow32(counter);
			}
			// A trailing partial block is encrypted into scratch and truncated. For example,
			// outLen 40 writes two full blocks and then the first 8 bytes of a third.
			if (offset < outLen)
			{
				aes.processBlock(counter, 0, block, 0);
				ByteCodeHelper.arraycopy_primitive_1(block, 0, output, outOff + offset, outLen - offset);
			}
		}
	}
}
