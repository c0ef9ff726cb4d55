/*
 * Signs and verifies using a layout derived from the parameters: tau-1 correction blocks, uTilde,
 * d, a1Tilde, a2Tilde, decomI, chall3, a 16-byte iv_pre, and a 4-byte little-endian counter at the
 * end. sign and verify walk the same hash chain (mu, chall1, chall2, chall3), each step tagged
 * with its own trailing byte. Any change to absorb order or lengths must be made in both. sign
 * grinds the counter until chall3 is acceptable, and verify reads the counter back to recompute
 * chall3.
 */
using IKVM.Runtime;
using java.lang;
using org.bouncycastle.util;

namespace org.bouncycastle.pqc.crypto.faest
{
	internal sealed class Faest : Object
	{
		/// <summary>
		/// In the isEm branch, the inputs go to the cipher in the opposite order from the other
		/// branch, and the output is XORed with barr1 over barr3.Length bytes. Otherwise lambda 192
		/// and 256 write two 16-byte blocks. The second block encrypts a clone of barr2 with the
		/// low bit of byte 0 flipped and lands at offset 16, leaving the caller's barr2 intact. Any
		/// lambda other than 128 or 192 takes the 256 path.
		/// </summary>
		internal static void owf(byte[] barr1, byte[] barr2, byte[] barr3, FaestParameters fp)
		{
			int lambda = fp.getLambda();
			if (fp.isEm())
			{
				if (lambda == 128)
				{
					FaestAES.aes128EncryptBlock(barr2, 0, barr1, 0, barr3, 0);
				}
				else if (lambda == 192)
				{
					FaestAES.rijndael192EncryptBlock(barr2, 0, barr1, 0, barr3, 0);
				}
				else
				{
					FaestAES.rijndael256EncryptBlock(barr2, 0, barr1, 0, barr3, 0);
				}
				for (int i = 0; i < barr3.Length; i++)
				{
					barr3[i] = (byte)(barr3[i] ^ barr1[i]);
				}
			}
			else if (lambda == 128)
			{
				FaestAES.aes128EncryptBlock(barr1, 0, barr2, 0, barr3, 0);
			}
			else if (lambda == 192)
			{
				FaestAES.aes192EncryptBlock(barr1, 0, barr2, 0, barr3, 0);
				byte[] secondInput = (byte[])barr2.Clone();
				secondInput[0] = (byte)(secondInput[0] ^ 1);
				FaestAES.aes192EncryptBlock(barr1, 0, secondInput, 0, barr3, 16);
			}
			else
			{
				FaestAES.aes256EncryptBlock(barr1, 0, barr2, 0, barr3, 0);
				byte[] secondInput = (byte[])barr2.Clone();
				secondInput[0] = (byte)(secondInput[0] ^ 1);
				FaestAES.aes256EncryptBlock(barr1, 0, secondInput, 0, barr3, 16);
			}
		}

		/// <summary>
		/// Returns 0 on a match, -1 when the recomputed chall3 differs, -2 when chall3 fails the
		/// zero-bit check or decodes out of range, and -3 when reconstruction returns null. barr1
		/// is the message, barr2 the signature, and barr3 and barr4 go into mu and aesVerify.
		/// </summary>
		internal static int verify(byte[] barr1, byte[] barr2, byte[] barr3, byte[] barr4, FaestParameters fp)
		{
			int ell = fp.getEll();
			int lambda = fp.getLambda();
			int lambdaBytes = fp.getLambdaBytes();
			int tau = fp.getTau();
			// In bits: for lambda = 128 and ell = 1600, this is 1600 + 384 + 16 = 2000, so
			// ellHatLen is 250, matching ellHatBytes (200 + 48 + 2).
			int ellHat = ell + 3 * lambda + 16;
			int ellHatLen = ellHat / 8;
			int uTildeLen = lambdaBytes + 2;
			byte[] chall3 = Arrays.copyOfRange(barr2, sigOffsetChall3(fp), sigOffsetChall3(fp) + lambdaBytes);
			if (!checkChallenge3(chall3, lambda - fp.getWGrind(), lambda))
			{
				return -2;
			}
			byte[] mu = new byte[2 * lambdaBytes];
			hashMu(mu, barr3, barr4, barr1, 0, barr1.Length, lambda);
			byte[] iv = new byte[16];
			hashIv(iv, 0, barr2, sigOffsetIvPre(fp), lambda);
			int[] decoded = decodeAllChall3(chall3, fp);
			if (decoded == null)
			{
				return -2;
			}
			byte[] decomI = Arrays.copyOfRange(barr2, sigOffsetDecomI(fp), sigOffsetDecomI(fp) + sigSizeDecomI(fp));
			byte[] corrections = Arrays.copyOfRange(barr2, sigOffsetC(0, fp), sigOffsetC(0, fp) + (tau - 1) * ellHatLen);
			VOLE.Reconstruct reconstruct = VOLE.reconstruct(decomI, decoded, iv, corrections, ellHat, fp);
			if (reconstruct == null)
			{
				return -3;
			}
			byte[] chall1 = new byte[5 * lambdaBytes + 8];
			hashChallenge1(chall1, mu, reconstruct.com, barr2, sigOffsetC(0, fp), iv, lambda, ell, tau);
			RandomOracle randomOracle = hashChallenge2Init(chall1, barr2, sigOffsetUTilde(fp), lambda);
			byte[] vTilde = new byte[lambdaBytes + 2];
			// Each column q[i] is hashed, uTilde is XORed in where bit i of chall3 is 1, and the
			// result is absorbed in the same order sign absorbs its vTilde values.
			for (int i = 0; i < lambda; i++)
			{
				UniversalHashing.voleHash(vTilde, 0, chall1, 0, reconstruct.q[i], 0, ell, lambda);
				if (((chall3[i >> 3] >> (i & 7)) & 1) != 0)
				{
					for (int j = 0; j < uTildeLen; j++)
					{
						vTilde[j] = (byte)(vTilde[j] ^ barr2[sigOffsetUTilde(fp) + j]);
					}
				}
				hashChallenge2UpdateVTilde(randomOracle, vTilde, lambda);
			}
			byte[] chall2 = new byte[3 * lambdaBytes + 8];
			hashChallenge2Finalize(chall2, randomOracle, barr2, sigOffsetD(fp), lambda, ell);
			byte[] dBits = new byte[ell];
			for (int i = 0; i < ell; i++)
			{
				dBits[i] = (byte)((barr2[sigOffsetD(fp) + (i >> 3)] >> (i & 7)) & 1);
			}
			byte[] a1Tilde = Arrays.copyOfRange(barr2, sigOffsetA1Tilde(fp), sigOffsetA1Tilde(fp) + lambdaBytes);
			byte[] a2Tilde = Arrays.copyOfRange(barr2, sigOffsetA2Tilde(fp), sigOffsetA2Tilde(fp) + lambdaBytes);
			byte[] a0Tilde = FaestProof.aesVerify(dBits, reconstruct.q, chall2, chall3, a1Tilde, a2Tilde, barr3, barr4, fp);
			// Reassembles the counter that sign stored little-endian.
			int ctr = barr2[sigOffsetCtr(fp)] | (barr2[sigOffsetCtr(fp) + 1] << 8) | (barr2[sigOffsetCtr(fp) + 2] << 16) | (barr2[sigOffsetCtr(fp) + 3] << 24);
			byte[] expectedChall3 = new byte[lambdaBytes];
			hashChallenge3OneShot(expectedChall3, chall2, a0Tilde, barr2, sigOffsetA1Tilde(fp), sigOffsetA2Tilde(fp), ctr, lambda);
			return !Arrays.constantTimeAreEqual(expectedChall3, chall3) ? (-1) : 0;
		}

		/// <summary>
		/// barr1 receives the signature at the sigOffset positions. barr2 is the message. barr3
		/// seeds the root key and, with barr4, the witness. barr4 and barr5 feed mu and aesProve. A
		/// non-empty barr6 is mixed into the root key. Fields are written before the hashes that
		/// read them: corrections before chall1, uTilde and d before chall2, a1Tilde and a2Tilde
		/// before chall3.
		/// </summary>
		internal static void sign(byte[] barr1, byte[] barr2, byte[] barr3, byte[] barr4, byte[] barr5, byte[] barr6, FaestParameters fp)
		{
			int ell = fp.getEll();
			int ellBytes = ell / 8;
			int lambda = fp.getLambda();
			int lambdaBytes = fp.getLambdaBytes();
			int tau = fp.getTau();
			int ellHat = ell + 3 * lambda + 16;
			int wGrind = fp.getWGrind();
			byte[] mu = new byte[2 * lambdaBytes];
			hashMu(mu, barr4, barr5, barr2, 0, barr2.Length, lambda);
			byte[] rootKey = new byte[lambdaBytes];
			byte[] iv = new byte[16];
			hashRIv(rootKey, barr1, sigOffsetIvPre(fp), iv, barr3, mu, barr6, lambda);
			VOLE.Commit commit = VOLE.commit(rootKey, iv, ellHat, fp);
			System.Array.Copy(commit.c, 0, barr1, sigOffsetC(0, fp), commit.c.Length);
			byte[] chall1 = new byte[5 * lambdaBytes + 8];
			hashChallenge1(chall1, mu, commit.bavc.h, barr1, sigOffsetC(0, fp), iv, lambda, ell, tau);
			UniversalHashing.voleHash(barr1, sigOffsetUTilde(fp), chall1, 0, commit.u, 0, ell, lambda);
			RandomOracle randomOracle = hashChallenge2Init(chall1, barr1, sigOffsetUTilde(fp), lambda);
			byte[] vTilde = new byte[lambdaBytes + 2];
			for (int i = 0; i < lambda; i++)
			{
				UniversalHashing.voleHash(vTilde, 0, chall1, 0, commit.v[i], 0, ell, lambda);
				hashChallenge2UpdateVTilde(randomOracle, vTilde, lambda);
			}
			byte[] witness = AesWitnessExtension.extendWitness(barr3, barr4, fp);
			for (int j = 0; j < ellBytes; j++)
			{
				barr1[sigOffsetD(fp) + j] = (byte)(witness[j] ^ commit.u[j]);
			}
			byte[] chall2 = new byte[3 * lambdaBytes + 8];
			hashChallenge2Finalize(chall2, randomOracle, barr1, sigOffsetD(fp), lambda, ell);
			byte[] witnessBits = new byte[ell];
			for (int k = 0; k < ell; k++)
			{
				witnessBits[k] = (byte)((witness[k >> 3] >> (k & 7)) & 1);
			}
			// The 2*lambda bits of commit.u after the first ell; for ell = 1600, the first is bit
			// 0 of byte 200.
			byte[] maskBits = new byte[2 * lambda];
			for (int l = 0; l < 2 * lambda; l++)
			{
				int bit = ell + l;
				maskBits[l] = (byte)((commit.u[bit >> 3] >> (bit & 7)) & 1);
			}
			byte[] a0Tilde = new byte[lambdaBytes];
			byte[] a1Tilde = new byte[lambdaBytes];
			byte[] a2Tilde = new byte[lambdaBytes];
			FaestProof.aesProve(a0Tilde, a1Tilde, a2Tilde, witnessBits, maskBits, commit.v, barr4, barr5, chall2, fp);
			System.Array.Copy(a1Tilde, 0, barr1, sigOffsetA1Tilde(fp), lambdaBytes);
			System.Array.Copy(a2Tilde, 0, barr1, sigOffsetA2Tilde(fp), lambdaBytes);
			RandomOracle randomOracle2 = hashChallenge3Init(chall2, a0Tilde, barr1, sigOffsetA1Tilde(fp), sigOffsetA2Tilde(fp), lambda);
			// Each try squeezes a chall3 into its signature slot from a copy of the chall3 state
			// plus ctr. It stops at the first one whose top wGrind bits are zero, that decodes in
			// range, and for which BAVC.open gives non-null.
			int ctr = 0;
			byte[] decom;
			while (true)
			{
				hashChallenge3Final(barr1, sigOffsetChall3(fp), randomOracle2, ctr, lambda);
				byte[] chall3 = Arrays.copyOfRange(barr1, sigOffsetChall3(fp), sigOffsetChall3(fp) + lambdaBytes);
				if (checkChallenge3(chall3, lambda - wGrind, lambda))
				{
					int[] decoded = decodeAllChall3(chall3, fp);
					if (decoded != null)
					{
						decom = BAVC.open(commit.bavc, decoded, fp);
						if (decom != null)
						{
							break;
						}
					}
				}
				ctr++;
			}
			System.Array.Copy(decom, 0, barr1, sigOffsetDecomI(fp), decom.Length);
			barr1[sigOffsetCtr(fp)] = (byte)ctr;
			barr1[sigOffsetCtr(fp) + 1] = (byte)(ctr >> 8);
			barr1[sigOffsetCtr(fp) + 2] = (byte)(ctr >> 16);
			barr1[sigOffsetCtr(fp) + 3] = (byte)(ctr >> 24);
		}

		/// <summary>
		/// ORs bits i1 to i2-1 (bit i is bit i &amp; 7 of byte i &gt;&gt; 3). With lambda = 128 and
		/// wGrind = 8, that is the whole last byte. An empty range returns true.
		/// </summary>
		private static bool checkChallenge3(byte[] barr, int i1, int i2)
		{
			int bits = 0;
			for (int i = i1; i < i2; i++)
			{
				bits |= (barr[i >> 3] >> (i & 7)) & 1;
			}
			return bits == 0;
		}

		/// <summary>
		/// Derives the IV from the 16 iv_pre bytes in the signature, so verify can rebuild it from
		/// the signature alone.
		/// </summary>
		private static void hashIv(byte[] barr1, int i1, byte[] barr2, int i2, int i3)
		{
			RandomOracle randomOracle = new RandomOracle(i3);
			randomOracle.absorb(barr2, i2, 16);
			randomOracle.absorbByte(4);
			randomOracle.squeeze(barr1, i1, 16);
		}

		/// <summary>
		/// Squeezes the root key first, then 16 bytes of iv_pre into the signature at i1, then
		/// derives the IV from those stored bytes.
		/// </summary>
		private static void hashRIv(byte[] barr1, byte[] barr2, int i1, byte[] barr3, byte[] barr4, byte[] barr5, byte[] barr6, int i2)
		{
			int lambdaBytes = i2 / 8;
			RandomOracle randomOracle = new RandomOracle(i2);
			randomOracle.absorb(barr4);
			randomOracle.absorb(barr5, 0, 2 * lambdaBytes);
			if (barr6 != null && barr6.Length > 0)
			{
				randomOracle.absorb(barr6);
			}
			randomOracle.absorbByte(3);
			randomOracle.squeeze(barr1, 0, lambdaBytes);
			randomOracle.squeeze(barr2, i1, 16);
			hashIv(barr3, 0, barr2, i1, i2);
		}

		private static void hashMu(byte[] barr1, byte[] barr2, byte[] barr3, byte[] barr4, int i1, int i2, int i3)
		{
			int lambdaBytes = i3 / 8;
			RandomOracle randomOracle = new RandomOracle(i3);
			randomOracle.absorb(barr2);
			randomOracle.absorb(barr3);
			randomOracle.absorb(barr4, i1, i2);
			randomOracle.absorbByte(8);
			randomOracle.squeeze(barr1, 0, 2 * lambdaBytes);
		}

		/// <summary>
		/// Must match sign's path: hashChallenge3Init, then the same 4 counter bytes and tag 11
		/// that hashChallenge3Final absorbs.
		/// </summary>
		private static void hashChallenge3OneShot(byte[] barr1, byte[] barr2, byte[] barr3, byte[] barr4, int i1, int i2, int i3, int i4)
		{
			int lambdaBytes = i4 / 8;
			RandomOracle randomOracle = hashChallenge3Init(barr2, barr3, barr4, i1, i2, i4);
			byte[] ctrBytes = new byte[4];
			ctrBytes[0] = (byte)i3;
			ctrBytes[1] = (byte)(i3 >> 8);
			ctrBytes[2] = (byte)(i3 >> 16);
			ctrBytes[3] = (byte)(i3 >> 24);
			randomOracle.absorb(ctrBytes);
			randomOracle.absorbByte(11);
			randomOracle.squeeze(barr1, 0, lambdaBytes);
		}

		/// <summary>
		/// The correction length here is recomputed from i3 and i2 and equals ellHatBytes.
		/// </summary>
		private static void hashChallenge1(byte[] barr1, byte[] barr2, byte[] barr3, byte[] barr4, int i1, byte[] barr5, int i2, int i3, int i4)
		{
			int lambdaBytes = i2 / 8;
			int ellHatLen = i3 / 8 + 3 * lambdaBytes + 2;
			RandomOracle randomOracle = new RandomOracle(i2);
			randomOracle.absorb(barr2, 0, 2 * lambdaBytes);
			randomOracle.absorb(barr3, 0, 2 * lambdaBytes);
			randomOracle.absorb(barr4, i1, ellHatLen * (i4 - 1));
			randomOracle.absorb(barr5, 0, 16);
			randomOracle.absorbByte(9);
			randomOracle.squeeze(barr1, 0, 5 * lambdaBytes + 8);
		}

		internal static int sigOffsetC(int i, FaestParameters fp)
		{
			return i * ellHatBytes(fp);
		}

		private static int ellHatBytes(FaestParameters fp)
		{
			return fp.getEll() / 8 + 3 * fp.getLambdaBytes() + 2;
		}

		internal static int sigOffsetA1Tilde(FaestParameters fp)
		{
			return sigOffsetD(fp) + fp.getEll() / 8;
		}

		internal static int sigOffsetA2Tilde(FaestParameters fp)
		{
			return sigOffsetA1Tilde(fp) + fp.getLambdaBytes();
		}

		internal static int sigOffsetChall3(FaestParameters fp)
		{
			return fp.getSigSize() - 4 - 16 - fp.getLambdaBytes();
		}

		internal static int sigOffsetCtr(FaestParameters fp)
		{
			return fp.getSigSize() - 4;
		}

		internal static int sigOffsetD(FaestParameters fp)
		{
			return sigOffsetUTilde(fp) + utildeBytes(fp);
		}

		internal static int sigOffsetDecomI(FaestParameters fp)
		{
			return sigOffsetA2Tilde(fp) + fp.getLambdaBytes();
		}

		internal static int sigOffsetIvPre(FaestParameters fp)
		{
			return fp.getSigSize() - 4 - 16;
		}

		internal static int sigOffsetUTilde(FaestParameters fp)
		{
			return (fp.getTau() - 1) * ellHatBytes(fp);
		}

		/// <summary>
		/// decomI fills whatever room is left between a2Tilde and chall3.
		/// </summary>
		internal static int sigSizeDecomI(FaestParameters fp)
		{
			return sigOffsetChall3(fp) - sigOffsetDecomI(fp);
		}

		private static int utildeBytes(FaestParameters fp)
		{
			return fp.getLambdaBytes() + 2;
		}

		/// <summary>
		/// Splits chall3 into tau indices, least significant bit first: the first tau1 chunks have
		/// k bits, the rest k-1. For tau1 = 2 and k = 3, the indices use bits 0-2, 3-5 and 6-7.
		/// Returns null if any index reaches BAVC.maxNodeIndex.
		/// </summary>
		private static int[] decodeAllChall3(byte[] barr, FaestParameters fp)
		{
			int tau = fp.getTau();
			int tau1 = fp.getTau1();
			int k = fp.getK();
			int[] indices = new int[tau];
			int invalid = 0;
			for (int i = 0; i < tau; i++)
			{
				int start;
				int end;
				if (i < tau1)
				{
					start = i * k;
					end = (i + 1) * k;
				}
				else
				{
					int shortIndex = i - tau1;
					start = tau1 * k + shortIndex * (k - 1);
					end = tau1 * k + (shortIndex + 1) * (k - 1);
				}
				int value = 0;
				for (int j = start; j < end; j++)
				{
					value |= ((barr[j >> 3] >> (j & 7)) & 1) << (j - start);
				}
				int maxIndex = BAVC.maxNodeIndex(i, tau1, k);
				// Negative exactly when value >= maxIndex, and >> 31 turns that into -1, so
				// failures accumulate without a branch.
				invalid |= (maxIndex - 1 - value) >> 31;
				indices[i] = value;
			}
			return (invalid != 0) ? null : indices;
		}

		private static void hashChallenge2UpdateVTilde(RandomOracle ro, byte[] barr, int i)
		{
			int lambdaBytes = i / 8;
			ro.absorb(barr, 0, lambdaBytes + 2);
		}

		/// <summary>
		/// Works on a copy so the caller's state is left as it was for the next counter.
		/// </summary>
		private static void hashChallenge3Final(byte[] barr, int i1, RandomOracle ro, int i2, int i3)
		{
			int lambdaBytes = i3 / 8;
			RandomOracle randomOracle = ro.copy();
			byte[] ctrBytes = new byte[4];
			ctrBytes[0] = (byte)i2;
			ctrBytes[1] = (byte)(i2 >> 8);
			ctrBytes[2] = (byte)(i2 >> 16);
			ctrBytes[3] = (byte)(i2 >> 24);
			randomOracle.absorb(ctrBytes);
			randomOracle.absorbByte(11);
			randomOracle.squeeze(barr, i1, lambdaBytes);
		}

		private static void hashChallenge2Finalize(byte[] barr1, RandomOracle ro, byte[] barr2, int i1, int i2, int i3)
		{
			int lambdaBytes = i2 / 8;
			ro.absorb(barr2, i1, i3 / 8);
			ro.absorbByte(10);
			ro.squeeze(barr1, 0, 3 * lambdaBytes + 8);
		}

		/// <summary>
		/// The caller then absorbs one vTilde per column before hashChallenge2Finalize adds d and
		/// the tag.
		/// </summary>
		private static RandomOracle hashChallenge2Init(byte[] barr1, byte[] barr2, int i1, int i2)
		{
			int lambdaBytes = i2 / 8;
			RandomOracle randomOracle = new RandomOracle(i2);
			randomOracle.absorb(barr1, 0, 5 * lambdaBytes + 8);
			randomOracle.absorb(barr2, i1, lambdaBytes + 2);
			return randomOracle;
		}

		private static RandomOracle hashChallenge3Init(byte[] barr1, byte[] barr2, byte[] barr3, int i1, int i2, int i3)
		{
			int lambdaBytes = i3 / 8;
			RandomOracle randomOracle = new RandomOracle(i3);
			randomOracle.absorb(barr1, 0, 3 * lambdaBytes + 8);
			randomOracle.absorb(barr2);
			randomOracle.absorb(barr3, i1, lambdaBytes);
			randomOracle.absorb(barr3, i2, lambdaBytes);
			return randomOracle;
		}

		private Faest()
		{
		}
	}
}
