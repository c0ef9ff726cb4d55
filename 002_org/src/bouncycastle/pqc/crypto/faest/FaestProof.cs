/*
 * Computes the AES-based zero-knowledge check values of FAEST in binary fields of 128, 192 or 256
 * bits, choosing the width from lambda. The prover transposes the column-major v into rows,
 * derives masks from u and v, runs the AES constraint code, and hashes its three constraint
 * streams under the challenge into a0, a1 and a2. The verifier does the same with q shifted by d
 * times delta, hashes one stream, and adds a1 and a2 weighted by delta and delta squared. The
 * three widths differ only in longs per element (2, 3, 4) and buffer sizes.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.util;
using org.bouncycastle.pqc.crypto;


namespace org.bouncycastle.pqc.crypto.faest
{
	internal sealed class FaestProof : global::java.lang.Object
	{
		/// <summary>
		/// Any lambda other than 192 or 256, not only 128, goes to the 128-bit prover.
		/// </summary>
		internal static void aesProve(byte[] a0, byte[] a1, byte[] a2, byte[] w, byte[] u, byte[][] v, byte[] owfInput, byte[] owfOutput, byte[] chall, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp)
		{
			int lambda = fp.getLambda();
			if (lambda == 192)
			{
				global::org.bouncycastle.pqc.crypto.faest.FaestProof.aesProver192(a0, a1, a2, w, u, v, owfInput, owfOutput, chall, fp);
			}
			else if (lambda == 256)
			{
				global::org.bouncycastle.pqc.crypto.faest.FaestProof.aesProver256(a0, a1, a2, w, u, v, owfInput, owfOutput, chall, fp);
			}
			else
			{
				global::org.bouncycastle.pqc.crypto.faest.FaestProof.aesProver128(a0, a1, a2, w, u, v, owfInput, owfOutput, chall, fp);
			}
		}

		internal static byte[] aesVerify(byte[] d, byte[][] q, byte[] chall, byte[] delta, byte[] a1, byte[] a2, byte[] owfInput, byte[] owfOutput, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp)
		{
			// a0 is allocated here at lambda/8 bytes, filled by the chosen verifier and returned;
			// the same fallback to the 128-bit path applies.
			byte[] a0 = new byte[fp.getLambdaBytes()];
			int lambda = fp.getLambda();
			if (lambda == 192)
			{
				global::org.bouncycastle.pqc.crypto.faest.FaestProof.aesVerifier192(a0, d, q, owfInput, owfOutput, chall, delta, a1, a2, fp);
			}
			else if (lambda == 256)
			{
				global::org.bouncycastle.pqc.crypto.faest.FaestProof.aesVerifier256(a0, d, q, owfInput, owfOutput, chall, delta, a1, a2, fp);
			}
			else
			{
				global::org.bouncycastle.pqc.crypto.faest.FaestProof.aesVerifier128(a0, d, q, owfInput, owfOutput, chall, delta, a1, a2, fp);
			}
			return a0;
		}

		/// <summary>
		/// Transposes ell + 256 bit positions of 128 columns into 128-bit row elements. Row i
		/// gathers bit i of every column, with column j landing at bit j. Each column needs at
		/// least (ell + 256 + 7) / 8 bytes, columns needs at least 128 entries, and rows needs (ell
		/// + 256) * 2 longs.
		/// </summary>
		internal static void columnToRowMajorAndShrinkV128(long[] rows, byte[][] columns, int ell)
		{
			int count = ell + 256;
			byte[] row = new byte[16];
			for (int i = 0; i < count; i++)
			{
				// The row buffer is reused across iterations, so it is cleared before each row is
				// ORed together.
				global::java.util.Arrays.fill(row, (byte)0);
				for (int j = 0; j < 128; j++)
				{
					// Example: for row i = 10 and column j = 9, this reads bit 2 of columns[9][1]
					// and sets bit 1 of row[1].
					int bit = (columns[j][i >> 3] >> (i & 7)) & 1;
					row[j >> 3] = (byte)(row[j >> 3] | (bit << (j & 7)));
				}
				// Row i occupies two consecutive longs in rows, starting at index i * 2.
				global::org.bouncycastle.pqc.crypto.faest.BF128.load(rows, i * 2, row, 0);
			}
		}

		/// <summary>
		/// Same transposition for 192-bit elements: ell + 384 rows of 24 bytes, stored three longs
		/// apart.
		/// </summary>
		internal static void columnToRowMajorAndShrinkV192(long[] rows, byte[][] columns, int ell)
		{
			int count = ell + 384;
			byte[] row = new byte[24];
			for (int i = 0; i < count; i++)
			{
				global::java.util.Arrays.fill(row, (byte)0);
				for (int j = 0; j < 192; j++)
				{
					int bit = (columns[j][i >> 3] >> (i & 7)) & 1;
					row[j >> 3] = (byte)(row[j >> 3] | (bit << (j & 7)));
				}
				global::org.bouncycastle.pqc.crypto.faest.BF192.load(rows, i * 3, row, 0);
			}
		}

		/// <summary>
		/// Same transposition for 256-bit elements: ell + 512 rows of 32 bytes, stored four longs
		/// apart.
		/// </summary>
		internal static void columnToRowMajorAndShrinkV256(long[] rows, byte[][] columns, int ell)
		{
			int count = ell + 512;
			byte[] row = new byte[32];
			for (int i = 0; i < count; i++)
			{
				global::java.util.Arrays.fill(row, (byte)0);
				for (int j = 0; j < 256; j++)
				{
					int bit = (columns[j][i >> 3] >> (i & 7)) & 1;
					row[j >> 3] = (byte)(row[j >> 3] | (bit << (j & 7)));
				}
				global::org.bouncycastle.pqc.crypto.faest.BF256.load(rows, i * 4, row, 0);
			}
		}

		/// <summary>
		/// Prover for the 128-bit field. The full vRows goes to the constraint code, and rows ell
		/// and ell + lambda also start the two v mask sums. The u bits serve only to build masks.
		/// </summary>
		internal static void aesProver128(byte[] a0, byte[] a1, byte[] a2, byte[] w, byte[] u, byte[][] v, byte[] owfInput, byte[] owfOutput, byte[] chall, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int c = fp.getC();
			int ell = fp.getEll();
			// Holds ell + 2 * lambda rows of two longs, the same count
			// columnToRowMajorAndShrinkV128 writes, since 2 * 128 = 256.
			long[] vRows = new long[(ell + 2 * lambda) * 2];
			global::org.bouncycastle.pqc.crypto.faest.FaestProof.columnToRowMajorAndShrinkV128(vRows, v, ell);
			long[] uBits = new long[2 * lambda * 2];
			// Each of the first 2 * lambda bytes of u becomes one field element through
			// BF128.fromBit. For lambda 128, u must therefore hold at least 256 bytes.
			for (int i = 0; i < 2 * lambda; i++)
			{
				global::org.bouncycastle.pqc.crypto.faest.BF128.fromBit(uBits, i * 2, (sbyte)u[i]);
			}
			long[] uMask0 = new long[2];
			// uMask0 sums from u element 0 and uMask1 from element lambda, giving one mask per
			// half of u. vMask0 and vMask1 do the same starting at rows ell and ell + lambda of v.
			global::org.bouncycastle.pqc.crypto.faest.BF128.sumPoly(uMask0, 0, uBits, 0);
			long[] uMask1 = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.sumPoly(uMask1, 0, uBits, lambda * 2);
			long[] vMask0 = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.sumPoly(vMask0, 0, vRows, ell * 2);
			long[] vMask1 = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.sumPoly(vMask1, 0, vRows, (ell + lambda) * 2);
			// Each stream holds c elements, c being C of the parameter set. For faest_128s that is
			// 321, so 642 longs per stream.
			long[] z0 = new long[2 * c];
			long[] z1 = new long[2 * c];
			long[] z2 = new long[2 * c];
			global::org.bouncycastle.pqc.crypto.faest.FaestAESConstraints.constraintsProver128(z0, z1, z2, w, vRows, owfInput, owfOutput, fp);
			// All three hashes are seeded from the same challenge at offset 0. They differ only in
			// the stream each absorbs and the mask used to finalize it.
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash128 hash0 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash128(chall, 0);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash128 hash1 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash128(chall, 0);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash128 hash2 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash128(chall, 0);
			// Element j of each stream starts at long j * 2, and all c elements are absorbed in
			// order before any finalize.
			for (int j = 0; j < c; j++)
			{
				hash0.update(z0, j * 2);
				hash1.update(z1, j * 2);
				hash2.update(z2, j * 2);
			}
			// Mask pairing: a0 takes vMask0, a1 takes the field sum of uMask0 and vMask1, and a2
			// takes uMask1.
			hash0.finalize(a0, 0, vMask0, 0);
			long[] mask1 = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.add(mask1, 0, uMask0, 0, vMask1, 0);
			hash1.finalize(a1, 0, mask1, 0);
			hash2.finalize(a2, 0, uMask1, 0);
		}

		/// <summary>
		/// Same steps as aesProver128 with three-long 192-bit elements. vRows holds ell + 384 rows,
		/// and u must cover 384 bytes.
		/// </summary>
		internal static void aesProver192(byte[] a0, byte[] a1, byte[] a2, byte[] w, byte[] u, byte[][] v, byte[] owfInput, byte[] owfOutput, byte[] chall, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int c = fp.getC();
			int ell = fp.getEll();
			long[] vRows = new long[(ell + 2 * lambda) * 3];
			global::org.bouncycastle.pqc.crypto.faest.FaestProof.columnToRowMajorAndShrinkV192(vRows, v, ell);
			long[] uBits = new long[2 * lambda * 3];
			for (int i = 0; i < 2 * lambda; i++)
			{
				global::org.bouncycastle.pqc.crypto.faest.BF192.fromBit(uBits, i * 3, (sbyte)u[i]);
			}
			long[] uMask0 = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.sumPoly(uMask0, 0, uBits, 0);
			long[] uMask1 = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.sumPoly(uMask1, 0, uBits, lambda * 3);
			long[] vMask0 = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.sumPoly(vMask0, 0, vRows, ell * 3);
			long[] vMask1 = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.sumPoly(vMask1, 0, vRows, (ell + lambda) * 3);
			long[] z0 = new long[3 * c];
			long[] z1 = new long[3 * c];
			long[] z2 = new long[3 * c];
			global::org.bouncycastle.pqc.crypto.faest.FaestAESConstraints.constraintsProver192(z0, z1, z2, w, vRows, owfInput, owfOutput, fp);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash192 hash0 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash192(chall, 0);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash192 hash1 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash192(chall, 0);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash192 hash2 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash192(chall, 0);
			for (int j = 0; j < c; j++)
			{
				hash0.update(z0, j * 3);
				hash1.update(z1, j * 3);
				hash2.update(z2, j * 3);
			}
			hash0.finalize(a0, 0, vMask0, 0);
			long[] mask1 = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.add(mask1, 0, uMask0, 0, vMask1, 0);
			hash1.finalize(a1, 0, mask1, 0);
			hash2.finalize(a2, 0, uMask1, 0);
		}

		/// <summary>
		/// Same steps as aesProver128 with four-long 256-bit elements. vRows holds ell + 512 rows,
		/// and u must cover 512 bytes.
		/// </summary>
		internal static void aesProver256(byte[] a0, byte[] a1, byte[] a2, byte[] w, byte[] u, byte[][] v, byte[] owfInput, byte[] owfOutput, byte[] chall, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int c = fp.getC();
			int ell = fp.getEll();
			long[] vRows = new long[(ell + 2 * lambda) * 4];
			global::org.bouncycastle.pqc.crypto.faest.FaestProof.columnToRowMajorAndShrinkV256(vRows, v, ell);
			long[] uBits = new long[2 * lambda * 4];
			for (int i = 0; i < 2 * lambda; i++)
			{
				global::org.bouncycastle.pqc.crypto.faest.BF256.fromBit(uBits, i * 4, (sbyte)u[i]);
			}
			long[] uMask0 = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.sumPoly(uMask0, 0, uBits, 0);
			long[] uMask1 = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.sumPoly(uMask1, 0, uBits, lambda * 4);
			long[] vMask0 = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.sumPoly(vMask0, 0, vRows, ell * 4);
			long[] vMask1 = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.sumPoly(vMask1, 0, vRows, (ell + lambda) * 4);
			long[] z0 = new long[4 * c];
			long[] z1 = new long[4 * c];
			long[] z2 = new long[4 * c];
			global::org.bouncycastle.pqc.crypto.faest.FaestAESConstraints.constraintsProver256(z0, z1, z2, w, vRows, owfInput, owfOutput, fp);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash256 hash0 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash256(chall, 0);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash256 hash1 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash256(chall, 0);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash256 hash2 = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash256(chall, 0);
			for (int j = 0; j < c; j++)
			{
				hash0.update(z0, j * 4);
				hash1.update(z1, j * 4);
				hash2.update(z2, j * 4);
			}
			hash0.finalize(a0, 0, vMask0, 0);
			long[] mask1 = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.add(mask1, 0, uMask0, 0, vMask1, 0);
			hash1.finalize(a1, 0, mask1, 0);
			hash2.finalize(a2, 0, uMask1, 0);
		}

		/// <summary>
		/// Verifier for the 128-bit field. It turns q, d and delta into per-row values, runs the
		/// verifier constraints, hashes them with a q-derived mask, and writes b + a1*delta +
		/// a2*delta^2 into a0 as one 16-byte element.
		/// </summary>
		internal static void aesVerifier128(byte[] a0, byte[] d, byte[][] q, byte[] owfInput, byte[] owfOutput, byte[] chall, byte[] delta, byte[] a1, byte[] a2, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int c = fp.getC();
			int ell = fp.getEll();
			long[] deltaField = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.load(deltaField, 0, delta, 0);
			long[] deltaSquared = new long[2];
			// delta squared is computed once up front and is used only to weight a2 at the end.
			global::org.bouncycastle.pqc.crypto.faest.BF128.mul(deltaSquared, 0, deltaField, 0, deltaField, 0);
			long[] qRows = new long[(ell + 2 * lambda) * 2];
			global::org.bouncycastle.pqc.crypto.faest.FaestProof.columnToRowMajorAndShrinkV128(qRows, q, ell);
			long[] qMask0 = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.sumPoly(qMask0, 0, qRows, ell * 2);
			long[] qMask1 = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.sumPoly(qMask1, 0, qRows, (ell + lambda) * 2);
			// The verifier has a single mask, qMask0 + delta * qMask1, built from the sums
			// starting at rows ell and ell + lambda of q.
			long[] qMask = new long[2];
			long[] tmp = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.mul(tmp, 0, deltaField, 0, qMask1, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF128.add(qMask, 0, qMask0, 0, tmp, 0);
			long[] keys = new long[ell * 2];
			// keys[i] is q row i plus BF128.mulBit(delta, d[i]). d must hold at least ell bytes,
			// one per row.
			for (int i = 0; i < ell; i++)
			{
				global::org.bouncycastle.pqc.crypto.faest.BF128.mulBit(tmp, 0, deltaField, 0, (sbyte)d[i]);
				global::org.bouncycastle.pqc.crypto.faest.BF128.add(keys, i * 2, qRows, i * 2, tmp, 0);
			}
			long[] z = new long[2 * c];
			// The constraint code receives only the ell key rows and delta; the trailing q rows
			// enter only through qMask.
			global::org.bouncycastle.pqc.crypto.faest.FaestAESConstraints.constraintsVerifier128(z, keys, owfInput, owfOutput, deltaField, fp);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash128 hash = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash128(chall, 0);
			for (int j = 0; j < c; j++)
			{
				hash.update(z, j * 2);
			}
			// One 16-byte element, the 128-bit field width; the 192 and 256 variants use 24 and 32
			// bytes.
			byte[] hashOut = new byte[16];
			hash.finalize(hashOut, 0, qMask, 0);
			long[] b = new long[2];
			// b is the constraint hash finalized with qMask, read back as a field element.
			global::org.bouncycastle.pqc.crypto.faest.BF128.load(b, 0, hashOut, 0);
			long[] a1Field = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.load(a1Field, 0, a1, 0);
			long[] a2Field = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.load(a2Field, 0, a2, 0);
			long[] a1Delta = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.mul(a1Delta, 0, a1Field, 0, deltaField, 0);
			long[] a2DeltaSquared = new long[2];
			global::org.bouncycastle.pqc.crypto.faest.BF128.mul(a2DeltaSquared, 0, a2Field, 0, deltaSquared, 0);
			long[] result = new long[2];
			// Builds a0 = b + a1 * delta + a2 * delta^2 in result, then stores it once.
			global::org.bouncycastle.pqc.crypto.faest.BF128.add(result, 0, b, 0, a1Delta, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF128.addInPlace(result, 0, a2DeltaSquared, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF128.store(a0, 0, result, 0);
		}

		/// <summary>
		/// Same steps as aesVerifier128 with three-long 192-bit elements, qRows of ell + 384 rows
		/// and a 24-byte hash output.
		/// </summary>
		internal static void aesVerifier192(byte[] a0, byte[] d, byte[][] q, byte[] owfInput, byte[] owfOutput, byte[] chall, byte[] delta, byte[] a1, byte[] a2, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int c = fp.getC();
			int ell = fp.getEll();
			long[] deltaField = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.load(deltaField, 0, delta, 0);
			long[] deltaSquared = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.mul(deltaSquared, 0, deltaField, 0, deltaField, 0);
			long[] qRows = new long[(ell + 2 * lambda) * 3];
			global::org.bouncycastle.pqc.crypto.faest.FaestProof.columnToRowMajorAndShrinkV192(qRows, q, ell);
			long[] qMask0 = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.sumPoly(qMask0, 0, qRows, ell * 3);
			long[] qMask1 = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.sumPoly(qMask1, 0, qRows, (ell + lambda) * 3);
			long[] qMask = new long[3];
			long[] tmp = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.mul(tmp, 0, deltaField, 0, qMask1, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF192.add(qMask, 0, qMask0, 0, tmp, 0);
			long[] keys = new long[ell * 3];
			for (int i = 0; i < ell; i++)
			{
				global::org.bouncycastle.pqc.crypto.faest.BF192.mulBit(tmp, 0, deltaField, 0, (sbyte)d[i]);
				global::org.bouncycastle.pqc.crypto.faest.BF192.add(keys, i * 3, qRows, i * 3, tmp, 0);
			}
			long[] z = new long[3 * c];
			global::org.bouncycastle.pqc.crypto.faest.FaestAESConstraints.constraintsVerifier192(z, keys, owfInput, owfOutput, deltaField, fp);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash192 hash = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash192(chall, 0);
			for (int j = 0; j < c; j++)
			{
				hash.update(z, j * 3);
			}
			byte[] hashOut = new byte[24];
			hash.finalize(hashOut, 0, qMask, 0);
			long[] b = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.load(b, 0, hashOut, 0);
			long[] a1Field = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.load(a1Field, 0, a1, 0);
			long[] a2Field = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.load(a2Field, 0, a2, 0);
			long[] a1Delta = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.mul(a1Delta, 0, a1Field, 0, deltaField, 0);
			long[] a2DeltaSquared = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.mul(a2DeltaSquared, 0, a2Field, 0, deltaSquared, 0);
			long[] result = new long[3];
			global::org.bouncycastle.pqc.crypto.faest.BF192.add(result, 0, b, 0, a1Delta, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF192.addInPlace(result, 0, a2DeltaSquared, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF192.store(a0, 0, result, 0);
		}

		/// <summary>
		/// Same steps as aesVerifier128 with four-long 256-bit elements, qRows of ell + 512 rows
		/// and a 32-byte hash output.
		/// </summary>
		internal static void aesVerifier256(byte[] a0, byte[] d, byte[][] q, byte[] owfInput, byte[] owfOutput, byte[] chall, byte[] delta, byte[] a1, byte[] a2, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int c = fp.getC();
			int ell = fp.getEll();
			long[] deltaField = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.load(deltaField, 0, delta, 0);
			long[] deltaSquared = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.mul(deltaSquared, 0, deltaField, 0, deltaField, 0);
			long[] qRows = new long[(ell + 2 * lambda) * 4];
			global::org.bouncycastle.pqc.crypto.faest.FaestProof.columnToRowMajorAndShrinkV256(qRows, q, ell);
			long[] qMask0 = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.sumPoly(qMask0, 0, qRows, ell * 4);
			long[] qMask1 = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.sumPoly(qMask1, 0, qRows, (ell + lambda) * 4);
			long[] qMask = new long[4];
			long[] tmp = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.mul(tmp, 0, deltaField, 0, qMask1, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF256.add(qMask, 0, qMask0, 0, tmp, 0);
			long[] keys = new long[ell * 4];
			for (int i = 0; i < ell; i++)
			{
				global::org.bouncycastle.pqc.crypto.faest.BF256.mulBit(tmp, 0, deltaField, 0, (sbyte)d[i]);
				global::org.bouncycastle.pqc.crypto.faest.BF256.add(keys, i * 4, qRows, i * 4, tmp, 0);
			}
			long[] z = new long[4 * c];
			global::org.bouncycastle.pqc.crypto.faest.FaestAESConstraints.constraintsVerifier256(z, keys, owfInput, owfOutput, deltaField, fp);
			global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash256 hash = new global::org.bouncycastle.pqc.crypto.faest.UniversalHashing.ZkHash256(chall, 0);
			for (int j = 0; j < c; j++)
			{
				hash.update(z, j * 4);
			}
			byte[] hashOut = new byte[32];
			hash.finalize(hashOut, 0, qMask, 0);
			long[] b = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.load(b, 0, hashOut, 0);
			long[] a1Field = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.load(a1Field, 0, a1, 0);
			long[] a2Field = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.load(a2Field, 0, a2, 0);
			long[] a1Delta = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.mul(a1Delta, 0, a1Field, 0, deltaField, 0);
			long[] a2DeltaSquared = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.mul(a2DeltaSquared, 0, a2Field, 0, deltaSquared, 0);
			long[] result = new long[4];
			global::org.bouncycastle.pqc.crypto.faest.BF256.add(result, 0, b, 0, a1Delta, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF256.addInPlace(result, 0, a2DeltaSquared, 0);
			global::org.bouncycastle.pqc.crypto.faest.BF256.store(a0, 0, result, 0);
		}

		/// <summary>
		/// No instances are made; every member is static.
		/// </summary>
		private FaestProof()
		{
		}
	}
}
