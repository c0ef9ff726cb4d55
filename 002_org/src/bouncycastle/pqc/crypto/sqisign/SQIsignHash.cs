/*
 * Derives the signature challenge from two curves and a message using repeated SHAKE256. The
 * curves enter only through their j-invariants, so curves with equal j-invariants give the same
 * challenge. A chain of SHAKE256 calls, each absorbing the previous masked output, repeats the
 * work a set number of times. A final call squeezes the challenge bytes, which are read as a
 * little-endian unsigned integer.
 */
using System;
using java.math;
using org.bouncycastle.crypto.digests;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class SQIsignHash : Object
	{
		/// <summary>
		/// Same byte reversal with a leading zero as SQIsignEncode.decodeLE, over the whole array,
		/// so the result is unsigned.
		/// </summary>
		private static BigInteger leBytesToBigInteger(byte[] barr)
		{
			byte[] tmp = new byte[barr.Length + 1];
			tmp[0] = 0;
			for (int i = 0; i < barr.Length; ++i)
			{
				tmp[i + 1] = barr[barr.Length - 1 - i];
			}
			return new BigInteger(tmp);
		}

		private SQIsignHash()
		{
		}

		internal static BigInteger hashToChallenge(GfField gf, EcCurve ec1, EcCurve ec2, byte[] barr,
			int hashBits, int iterations, int torsionEvenPower, int responseBits)
		{
			int fieldSize = gf.fp2EncodedBytes();
			Fp2 j1 = Fp2.zero();
			Fp2 j2 = Fp2.zero();
			EcOps.jInv(gf, j1, ec1);
			EcOps.jInv(gf, j2, ec2);

			// Encode j-invariants
			byte[] curveBytes = new byte[2 * fieldSize];
			gf.fp2Encode(curveBytes, 0, j1);
			gf.fp2Encode(curveBytes, fieldSize, j2);

			// Intermediate outputs are 2*hashBits bits wide, and unused high bits of the last byte
			// are masked off. For hashBits = 128 that is 256 bits in 32 bytes, so the mask is
			// 0xFF.
			int pDoubleBits = 2 * hashBits;
			int pDoubleBytes = (pDoubleBits + 7) / 8;
			int rem = pDoubleBits & 7;
			int maskPDouble = rem != 0 ? (1 << rem) - 1 & 0xFF : 0xFF;

			byte[] buf = new byte[pDoubleBytes];

			// initial SHAKE256: absorb curveBytes || msgBytes, output pDoubleBytes
			SHAKEDigest sh1 = new SHAKEDigest(256);
			sh1.update(curveBytes, 0, curveBytes.Length);
			sh1.update(barr, 0, barr.Length);
			sh1.doOutput(buf, 0, pDoubleBytes);
			buf[pDoubleBytes - 1] &= (byte)(maskPDouble & 0xFF);

			// iterations: absorb prev output, output pDoubleBytes
			for (int i = 2; i < iterations; ++i)
			{
				SHAKEDigest sh = new SHAKEDigest(256);
				sh.update(buf, 0, pDoubleBytes);
				sh.doOutput(buf, 0, pDoubleBytes);
				buf[pDoubleBytes - 1] &= (byte)(maskPDouble & 0xFF);
			}

			// final: absorb last output, squeeze the challenge bytes
			SHAKEDigest sh2 = new SHAKEDigest(256);
			sh2.update(buf, 0, pDoubleBytes);

			// The challenge has torsionEvenPower - responseBits bits. At level 1 that is 248 - 126
			// = 122 bits, so 16 bytes with the top byte masked by 0x03.
			int challBits = torsionEvenPower - responseBits;
			int challBytes = (challBits + 7) / 8;
			int challRem = challBits & 7;
			int maskChall = challRem != 0 ? (1 << challRem) - 1 & 0xFF : 0xFF;
			byte[] resBuf = new byte[challBytes];
			sh2.doOutput(resBuf, 0, challBytes);
			resBuf[challBytes - 1] &= (byte)(maskChall & 0xFF);

			BigInteger toRet = leBytesToBigInteger(resBuf);
			// Reduces modulo 2^hashBits; at level 1 the 122-bit value is already below 2^128.
			BigInteger mask = BigInteger.ONE.shiftLeft(hashBits);
			return toRet.mod(mask);
		}
	}
}
