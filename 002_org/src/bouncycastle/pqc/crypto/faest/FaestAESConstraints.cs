/*
 * Builds constraint values that tie committed witness values to AES-style rounds (s-box affine
 * layer, ShiftRows, MixColumns, round keys), for a prover and a verifier, at three field widths
 * whose elements take two, three or four longs. The prover entry points split each constraint into
 * three coefficient arrays z0, z1 and z2, built from witness bits and their tags. The verifier
 * entry points produce one array z from the witness keys and delta, with the same slot layout so
 * each slot pairs with the prover's. Each entry point first writes one constraint on the first two
 * witness values, then key-expansion constraints in slots 1 to 2*ske when not in EM mode. It then
 * calls the matching encConstraints method once per output block; that method walks the rounds two
 * at a time and appends 3*blockBytes constraints per round pair. The class has no fields, so
 * nothing is shared between calls beyond the arrays passed in.
 */
using System;
using java.util;

namespace org.bouncycastle.pqc.crypto.faest
{
	/// <summary>
	/// Holds only static methods; the private constructor at the end keeps it from being
	/// instantiated.
	/// </summary>
	internal sealed class FaestAESConstraints : java.lang.Object
	{
		/// <summary>
		/// Returns a fresh copy of length bytes starting at offset, so the callee sees the slice
		/// start at index 0 and cannot write back into source; Array.Copy throws if offset plus
		/// length runs past the end of source.
		/// </summary>
		private static byte[] sliceBits(byte[] source, int offset, int length)
		{
			byte[] result = new byte[length];
			Array.Copy(source, offset, result, 0, length);
			return result;
		}

		/// <summary>
		/// Same as sliceBits for field-element arrays. Callers pass offsets and lengths already
		/// scaled by the limb count, so 16 BF128 elements are 32 longs.
		/// </summary>
		private static long[] sliceLongs(long[] source, int offset, int length)
		{
			long[] result = new long[length];
			Array.Copy(source, offset, result, 0, length);
			return result;
		}

		/// <summary>
		/// Prover side of the per-block encryption constraints at the two-long width. The state
		/// starts as the input XOR round key 0, and rounds are then handled in pairs. Each pair
		/// first writes an inverse-norm constraint per state byte. It then computes two degree-two
		/// halves and compares them with the next state. The next state comes from the witness, or
		/// from the output XOR the final round key on the last pair. Pair r writes blockBytes slots
		/// from 3*r*blockBytes, then 2*blockBytes slots right after them, each split over z0, z1
		/// and z2.
		/// </summary>
		internal static void encConstraintsProver128(long[] z0, long[] z1, long[] z2, byte[] inBits, long[] inTags, byte[] outBits, long[] outTags, byte[] wBits, long[] wTags, byte[] rkBits, long[] rkTags, FaestParameters fp)
		{
			// blockBits is the state size in bits and blockBytes the same in bytes; with nst = 4
			// that is 128 bits and 16 bytes, and every per-bit tag array is twice that many longs.
			int nst = fp.getNst();
			int blockBits = 32 * nst;
			int rounds = fp.getR();
			int blockBytes = blockBits / 8;
			// The running state keeps one byte (0 or 1) per bit plus a two-long tag per bit;
			// rkBits and rkTags are read from index 0 here, which is round key 0.
			byte[] stateBits = new byte[blockBits];
			long[] stateTags = new long[blockBits * 2];
			FaestProofPrimitives.addRoundKeyProver128(stateBits, stateTags, inBits, inTags, rkBits, rkTags, nst);
			// Per-byte working buffers: eight conjugates for each state byte from values and from
			// tags, and the three coefficient arrays of their products with the norm conjugates,
			// all indexed (byte * 8 + bit) * 2.
			long[] conjBits = new long[8 * blockBytes * 2];
			long[] conjTags = new long[8 * blockBytes * 2];
			long[] prod2 = new long[8 * blockBytes * 2];
			long[] prod1 = new long[8 * blockBytes * 2];
			long[] prod0 = new long[8 * blockBytes * 2];
			// The four norm conjugates of the byte being processed, two longs each, rewritten for
			// every byte.
			long[] normBits = new long[8];
			long[] normTags = new long[8];
			// Round key 2*round+1 in byte form as a degree-one pair key2/key1, and its square as
			// the triple keySq0/keySq1/keySq2.
			long[] key1 = new long[blockBytes * 2];
			long[] key2 = new long[blockBytes * 2];
			long[] keySq0 = new long[blockBytes * 2];
			long[] keySq1 = new long[blockBytes * 2];
			long[] keySq2 = new long[blockBytes * 2];
			// Two halves per round pair, each a degree-two triple state0/state1/state2: index 0 is
			// run with the half flag false and the plain key, index 1 with the flag true and the
			// squared key; temp* are scratch of the same shape.
			long[][] state0 = new long[][] { new long[blockBytes * 2], new long[blockBytes * 2] };
			long[][] state1 = new long[][] { new long[blockBytes * 2], new long[blockBytes * 2] };
			long[][] state2 = new long[][] { new long[blockBytes * 2], new long[blockBytes * 2] };
			long[][] temp0 = new long[][] { new long[blockBytes * 2], new long[blockBytes * 2] };
			long[][] temp1 = new long[][] { new long[blockBytes * 2], new long[blockBytes * 2] };
			long[][] temp2 = new long[][] { new long[blockBytes * 2], new long[blockBytes * 2] };
			long[] key0 = new long[blockBytes * 2];
			byte[] nextBits = new byte[blockBits];
			long[] nextTags = new long[blockBits * 2];
			byte[] unshiftedBits = new byte[blockBits];
			long[] unshiftedTags = new long[blockBits * 2];
			byte[] invAffBits = new byte[blockBits];
			long[] invAffTags = new long[blockBits * 2];
			// One-element scratch reused for every byte: the combined byte and its square, from
			// bits and from tags.
			long[] combTags = new long[2];
			long[] combBits = new long[2];
			long[] combTagsSq = new long[2];
			long[] combBitsSq = new long[2];
			long[] tmp1 = new long[2];
			long[] tmp2 = new long[2];
			long[] scratch1 = new long[2];
			long[] scratch2 = new long[2];
			byte[] mixedBits = new byte[blockBits];
			long[] mixedTags = new long[blockBits * 2];
			// rounds / 2 iterations; with rounds = 10 that is 5, and only the iteration where
			// round == rounds / 2 - 1 is treated as the last pair.
			for (int round = 0; round < rounds / 2; round++)
			{
				// Conjugates are rebuilt from the current state at the start of every pair, so
				// stateBits and stateTags must already hold the state entering this pair.
				FaestProofPrimitives.f256F2Conjugates1_128(conjBits, stateBits, nst);
				FaestProofPrimitives.f256F2ConjugatesLambda_128(conjTags, stateTags, nst);
				// Each pair consumes 3*blockBits/2 witness bits: blockBits/2 norm bits (four per
				// byte), then blockBits bits of the next state. With blockBits = 128, pair 0 reads
				// norm bits 0..63 and pair 1 starts at bit 192; the tag offset is the same count
				// times two longs.
				int wBitOff = 3 * blockBits * round / 2;
				int wTagOff = 3 * blockBits * round / 2 * 2;
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					// Turns this byte's four norm bits and tags into four norm conjugates, then
					// writes the byte's inverse-norm constraint at slot 3*round*blockBytes +
					// byteIdx from its eight state conjugates.
					FaestProofPrimitives.invNormToConjugatesProver128(normBits, normTags, sliceBits(wBits, wBitOff + 4 * byteIdx, 4), sliceLongs(wTags, wTagOff + 4 * byteIdx * 2, 8));
					int zOff = (3 * round * blockBytes + byteIdx) * 2;
					FaestProofPrimitives.invNormConstraintsProver128(z0, zOff, z1, zOff, z2, zOff, sliceLongs(conjBits, 8 * byteIdx * 2, 16), sliceLongs(conjTags, 8 * byteIdx * 2, 16), normBits, normTags, scratch1, scratch2);
					// Pairs state conjugate (bit + 4) % 8 with norm conjugate bit % 4: bit 0 uses
					// conjugate 4 and norm 0, bit 5 uses conjugate 1 and norm 1. Both factors are
					// a value part plus a tag part, so value times value goes to prod2, the two
					// cross terms summed go to prod1, and tag times tag goes to prod0.
					for (int bit = 0; bit < 8; bit++)
					{
						int conjOff = (byteIdx * 8 + (bit + 4) % 8) * 2;
						int normOff = bit % 4 * 2;
						int outOff = (byteIdx * 8 + bit) * 2;
						BF128.mul(prod2, outOff, conjBits, conjOff, normBits, normOff);
						BF128.mul(tmp1, 0, conjBits, conjOff, normTags, normOff);
						BF128.mul(tmp2, 0, conjTags, conjOff, normBits, normOff);
						BF128.add(prod1, outOff, tmp1, 0, tmp2, 0);
						BF128.mul(prod0, outOff, conjTags, conjOff, normTags, normOff);
					}
				}
				// Round key 2*round+1 is read from the bit-level schedule and packed into one
				// field element per byte, as the degree-one pair key2 and key1.
				FaestProofPrimitives.stateToBytesProver128(key2, key1, sliceBits(rkBits, (2 * round + 1) * blockBits, blockBits), sliceLongs(rkTags, (2 * round + 1) * blockBits * 2, blockBits * 2), nst);
				// Squares each key byte coefficient by coefficient. keySq1 is zeroed because the
				// cross term 2·key1·key2 vanishes in characteristic two, which leaves only key1²
				// and key2².
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					int off = byteIdx * 2;
					BF128.mul(keySq0, off, key1, off, key1, off);
					Arrays.fill(keySq1, off, off + 2, 0L);
					BF128.mul(keySq2, off, key2, off, key2, off);
				}
				// Both halves are cleared before the s-box step so that nothing from the previous
				// pair remains in them.
				for (int half = 0; half < 2; half++)
				{
					Arrays.fill(state0[half], 0, blockBytes * 2, 0L);
					Arrays.fill(state1[half], 0, blockBytes * 2, 0L);
					Arrays.fill(state2[half], 0, blockBytes * 2, 0L);
				}
				// key0 stays zero because the plain key is degree one, so it has nothing in the
				// index-0 coefficient when added to a degree-two half.
				Arrays.fill(key0, 0L);
				// For each half: s-box affine layer, ShiftRows, MixColumns, then the key is added
				// in place. Half 0 takes the plain key and half 1 the squared key, which goes with
				// the half == 1 flag given to the affine and MixColumns steps.
				for (int half = 0; half < 2; half++)
				{
					FaestProofPrimitives.sboxAffineProver128(state0[half], state1[half], state2[half], prod0, prod1, prod2, half == 1, nst);
					FaestProofPrimitives.shiftRowsProver128(temp0[half], temp1[half], temp2[half], state0[half], state1[half], state2[half], nst);
					// temp holds the shifted state; after this copy state and temp are equal, so
					// the column mix can read one triple and write the other.
					Array.Copy(temp0[half], 0, state0[half], 0, blockBytes * 2);
					Array.Copy(temp1[half], 0, state1[half], 0, blockBytes * 2);
					Array.Copy(temp2[half], 0, state2[half], 0, blockBytes * 2);
					FaestProofPrimitives.mixColumnsProver128(state0[half], state1[half], state2[half], temp0[half], temp1[half], temp2[half], half == 1, nst);
					if (half == 0)
					{
						FaestProofPrimitives.addRoundKeyBytesProver128(state0[half], state1[half], state2[half], state0[half], state1[half], state2[half], key0, key1, key2, nst);
					}
					else
					{
						FaestProofPrimitives.addRoundKeyBytesProver128(state0[half], state1[half], state2[half], state0[half], state1[half], state2[half], keySq0, keySq1, keySq2, nst);
					}
				}
				// On the last pair the expected state is the public output block plus the final
				// round key (index rounds); on earlier pairs it is the committed state taken from
				// the witness.
				if (round == rounds / 2 - 1)
				{
					FaestProofPrimitives.addRoundKeyProver128(nextBits, nextTags, outBits, outTags, sliceBits(rkBits, rounds * blockBits, blockBits), sliceLongs(rkTags, rounds * blockBits * 2, blockBits * 2), nst);
				}
				else
				{
					// Skips this pair's blockBits/2 norm bits: blockBits = 128 and round = 1 give
					// 64 + 192 = 256.
					int wOff = blockBits / 2 + 3 * blockBits / 2 * round;
					Array.Copy(wBits, wOff, nextBits, 0, blockBits);
					Array.Copy(wTags, wOff * 2, nextTags, 0, blockBits * 2);
				}
				// The next state is taken back through inverse ShiftRows and the inverse affine
				// map, so that byte by byte it lines up with the two halves computed above.
				FaestProofPrimitives.inverseShiftRowsProver128(unshiftedBits, unshiftedTags, nextBits, nextTags, nst);
				FaestProofPrimitives.inverseAffineProver128(invAffBits, invAffTags, unshiftedBits, unshiftedTags, nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					// Packs the eight bits of byte byteIdx into one field element and, separately,
					// its square, both for the values and for the tags.
					BF128.byteCombineBits(combBits, 0, invAffBits, 8 * byteIdx);
					BF128.byteCombine(combTags, 0, invAffTags, 8 * byteIdx * 2);
					BF128.byteCombineBitsSq(combBitsSq, 0, invAffBits, 8 * byteIdx);
					BF128.byteCombineSq(combTagsSq, 0, invAffTags, 8 * byteIdx * 2);
					// The byte's two constraints come right after the pair's blockBytes norm
					// slots: with blockBytes = 16 and round = 0, byte 3 uses slots 22 and 23.
					int off0 = ((3 * round + 1) * blockBytes + 2 * byteIdx) * 2;
					int off1 = ((3 * round + 1) * blockBytes + 2 * byteIdx + 1) * 2;
					int stOff = byteIdx * 2;
					// Slot off0 is the byte's square times half 0, plus the byte itself. The
					// square's tag part feeds z0 and z1 and its value part feeds z1 and z2.
					// combTags is added into z2, two arrays below z0, in line with the verifier
					// multiplying comb by delta squared.
					BF128.mul(z0, off0, combTagsSq, 0, state0[0], stOff);
					BF128.mul(tmp1, 0, combTagsSq, 0, state1[0], stOff);
					BF128.mul(tmp2, 0, combBitsSq, 0, state0[0], stOff);
					BF128.add(z1, off0, tmp1, 0, tmp2, 0);
					BF128.mul(tmp1, 0, combTagsSq, 0, state2[0], stOff);
					BF128.mul(tmp2, 0, combBitsSq, 0, state1[0], stOff);
					BF128.add(z2, off0, tmp1, 0, tmp2, 0);
					BF128.addInPlace(z2, off0, combTags, 0);
					// Slot off1 is the byte times half 1, plus half 0 shifted down one array:
					// state0[0] goes into z1 and state1[0] into z2. This matches the verifier
					// multiplying state[0] by delta once.
					BF128.mul(z0, off1, combTags, 0, state0[1], stOff);
					BF128.mul(tmp1, 0, combTags, 0, state1[1], stOff);
					BF128.mul(tmp2, 0, combBits, 0, state0[1], stOff);
					BF128.add(z1, off1, tmp1, 0, tmp2, 0);
					BF128.addInPlace(z1, off1, state0[0], stOff);
					BF128.mul(tmp1, 0, combTags, 0, state2[1], stOff);
					BF128.mul(tmp2, 0, combBits, 0, state1[1], stOff);
					BF128.add(z2, off1, tmp1, 0, tmp2, 0);
					BF128.addInPlace(z2, off1, state1[0], stOff);
				}
				// Between pairs only: the committed next state goes through bitwise MixColumns and
				// round key 2*round+2 is added, giving the state the next pair starts from. With
				// rounds = 10 this uses keys 2, 4, 6 and 8, and key 10 is used only against the
				// output.
				if (round != rounds / 2 - 1)
				{
					FaestProofPrimitives.bitwiseMixColumnProver128(mixedBits, mixedTags, nextBits, nextTags, nst);
					FaestProofPrimitives.addRoundKeyProver128(stateBits, stateTags, mixedBits, mixedTags, sliceBits(rkBits, (2 * round + 2) * blockBits, blockBits), sliceLongs(rkTags, (2 * round + 2) * blockBits * 2, blockBits * 2), nst);
				}
			}
		}

		/// <summary>
		/// Three-long version of encConstraintsProver128, with the same pair walk and slot layout.
		/// Every tag offset is scaled by 3, so each bit's tag is three longs, a norm buffer holds
		/// 12 longs and a byte's conjugate slice is 24 longs.
		/// </summary>
		internal static void encConstraintsProver192(long[] z0, long[] z1, long[] z2, byte[] inBits, long[] inTags, byte[] outBits, long[] outTags, byte[] wBits, long[] wTags, byte[] rkBits, long[] rkTags, FaestParameters fp)
		{
			int nst = fp.getNst();
			int blockBits = 32 * nst;
			int rounds = fp.getR();
			int blockBytes = blockBits / 8;
			byte[] stateBits = new byte[blockBits];
			// Input XOR round key 0; each of the blockBits tags is three longs.
			long[] stateTags = new long[blockBits * 3];
			FaestProofPrimitives.addRoundKeyProver192(stateBits, stateTags, inBits, inTags, rkBits, rkTags, nst);
			long[] conjBits = new long[8 * blockBytes * 3];
			long[] conjTags = new long[8 * blockBytes * 3];
			long[] prod2 = new long[8 * blockBytes * 3];
			long[] prod1 = new long[8 * blockBytes * 3];
			long[] prod0 = new long[8 * blockBytes * 3];
			long[] normBits = new long[12];
			long[] normTags = new long[12];
			long[] key1 = new long[blockBytes * 3];
			long[] key2 = new long[blockBytes * 3];
			long[] keySq0 = new long[blockBytes * 3];
			long[] keySq1 = new long[blockBytes * 3];
			long[] keySq2 = new long[blockBytes * 3];
			long[][] state0 = new long[][] { new long[blockBytes * 3], new long[blockBytes * 3] };
			long[][] state1 = new long[][] { new long[blockBytes * 3], new long[blockBytes * 3] };
			long[][] state2 = new long[][] { new long[blockBytes * 3], new long[blockBytes * 3] };
			long[][] temp0 = new long[][] { new long[blockBytes * 3], new long[blockBytes * 3] };
			long[][] temp1 = new long[][] { new long[blockBytes * 3], new long[blockBytes * 3] };
			long[][] temp2 = new long[][] { new long[blockBytes * 3], new long[blockBytes * 3] };
			long[] key0 = new long[blockBytes * 3];
			byte[] nextBits = new byte[blockBits];
			long[] nextTags = new long[blockBits * 3];
			byte[] unshiftedBits = new byte[blockBits];
			long[] unshiftedTags = new long[blockBits * 3];
			byte[] invAffBits = new byte[blockBits];
			long[] invAffTags = new long[blockBits * 3];
			long[] combTags = new long[3];
			long[] combBits = new long[3];
			long[] combTagsSq = new long[3];
			long[] combBitsSq = new long[3];
			long[] tmp1 = new long[3];
			long[] tmp2 = new long[3];
			long[] scratch1 = new long[3];
			long[] scratch2 = new long[3];
			byte[] mixedBits = new byte[blockBits];
			long[] mixedTags = new long[blockBits * 3];
			// Each iteration handles two rounds; round == rounds / 2 - 1 marks the pair that is
			// compared with the output.
			for (int round = 0; round < rounds / 2; round++)
			{
				FaestProofPrimitives.f256F2Conjugates1_192(conjBits, stateBits, nst);
				FaestProofPrimitives.f256F2ConjugatesLambda_192(conjTags, stateTags, nst);
				// The bit offset matches the two-long version; only the tag offset changes,
				// 3*blockBits*round/2 bits times three longs, so with blockBits = 128 pair 1
				// starts at long 576.
				int wBitOff = 3 * blockBits * round / 2;
				int wTagOff = 3 * blockBits * round / 2 * 3;
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					// Four norm bits and their 12 tag longs give four norm conjugates; the byte's
					// inverse-norm constraint goes to slot 3*round*blockBytes + byteIdx, three
					// longs per slot.
					FaestProofPrimitives.invNormToConjugatesProver192(normBits, normTags, sliceBits(wBits, wBitOff + 4 * byteIdx, 4), sliceLongs(wTags, wTagOff + 4 * byteIdx * 3, 12));
					int zOff = (3 * round * blockBytes + byteIdx) * 3;
					FaestProofPrimitives.invNormConstraintsProver192(z0, zOff, z1, zOff, z2, zOff, sliceLongs(conjBits, 8 * byteIdx * 3, 24), sliceLongs(conjTags, 8 * byteIdx * 3, 24), normBits, normTags, scratch1, scratch2);
					// Same (bit + 4) % 8 and bit % 4 pairing: the value product goes to prod2, the
					// summed cross terms to prod1 and the tag product to prod0.
					for (int bit = 0; bit < 8; bit++)
					{
						int conjOff = (byteIdx * 8 + (bit + 4) % 8) * 3;
						int normOff = bit % 4 * 3;
						int outOff = (byteIdx * 8 + bit) * 3;
						BF192.mul(prod2, outOff, conjBits, conjOff, normBits, normOff);
						BF192.mul(tmp1, 0, conjBits, conjOff, normTags, normOff);
						BF192.mul(tmp2, 0, conjTags, conjOff, normBits, normOff);
						BF192.add(prod1, outOff, tmp1, 0, tmp2, 0);
						BF192.mul(prod0, outOff, conjTags, conjOff, normTags, normOff);
					}
				}
				// Odd-indexed round key 2*round+1 in byte form; its coefficient-wise square keeps
				// the middle coefficient zero, as a cross term counted twice is zero in
				// characteristic two.
				FaestProofPrimitives.stateToBytesProver192(key2, key1, sliceBits(rkBits, (2 * round + 1) * blockBits, blockBits), sliceLongs(rkTags, (2 * round + 1) * blockBits * 3, blockBits * 3), nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					int off = byteIdx * 3;
					BF192.mul(keySq0, off, key1, off, key1, off);
					Arrays.fill(keySq1, off, off + 3, 0L);
					BF192.mul(keySq2, off, key2, off, key2, off);
				}
				for (int half = 0; half < 2; half++)
				{
					Arrays.fill(state0[half], 0, blockBytes * 3, 0L);
					Arrays.fill(state1[half], 0, blockBytes * 3, 0L);
					Arrays.fill(state2[half], 0, blockBytes * 3, 0L);
				}
				Arrays.fill(key0, 0L);
				// Half 0 is built with the plain key and half 1 with the squared key and the half
				// == 1 flag, each as a degree-two triple.
				for (int half = 0; half < 2; half++)
				{
					FaestProofPrimitives.sboxAffineProver192(state0[half], state1[half], state2[half], prod0, prod1, prod2, half == 1, nst);
					FaestProofPrimitives.shiftRowsProver192(temp0[half], temp1[half], temp2[half], state0[half], state1[half], state2[half], nst);
					Array.Copy(temp0[half], 0, state0[half], 0, blockBytes * 3);
					Array.Copy(temp1[half], 0, state1[half], 0, blockBytes * 3);
					Array.Copy(temp2[half], 0, state2[half], 0, blockBytes * 3);
					FaestProofPrimitives.mixColumnsProver192(state0[half], state1[half], state2[half], temp0[half], temp1[half], temp2[half], half == 1, nst);
					if (half == 0)
					{
						FaestProofPrimitives.addRoundKeyBytesProver192(state0[half], state1[half], state2[half], state0[half], state1[half], state2[half], key0, key1, key2, nst);
					}
					else
					{
						FaestProofPrimitives.addRoundKeyBytesProver192(state0[half], state1[half], state2[half], state0[half], state1[half], state2[half], keySq0, keySq1, keySq2, nst);
					}
				}
				if (round == rounds / 2 - 1)
				{
					FaestProofPrimitives.addRoundKeyProver192(nextBits, nextTags, outBits, outTags, sliceBits(rkBits, rounds * blockBits, blockBits), sliceLongs(rkTags, rounds * blockBits * 3, blockBits * 3), nst);
				}
				else
				{
					// Witness offset of the committed next state: blockBits/2 norm bits into the
					// pair, scaled by three longs for the tags.
					int wOff = blockBits / 2 + 3 * blockBits / 2 * round;
					Array.Copy(wBits, wOff, nextBits, 0, blockBits);
					Array.Copy(wTags, wOff * 3, nextTags, 0, blockBits * 3);
				}
				FaestProofPrimitives.inverseShiftRowsProver192(unshiftedBits, unshiftedTags, nextBits, nextTags, nst);
				FaestProofPrimitives.inverseAffineProver192(invAffBits, invAffTags, unshiftedBits, unshiftedTags, nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					BF192.byteCombineBits(combBits, 0, invAffBits, 8 * byteIdx);
					BF192.byteCombine(combTags, 0, invAffTags, 8 * byteIdx * 3);
					BF192.byteCombineBitsSq(combBitsSq, 0, invAffBits, 8 * byteIdx);
					BF192.byteCombineSq(combTagsSq, 0, invAffTags, 8 * byteIdx * 3);
					// With blockBytes = 16 and round = 1, byte 0 lands at slots 64 and 65, after
					// norm slots 48..63.
					int off0 = ((3 * round + 1) * blockBytes + 2 * byteIdx) * 3;
					int off1 = ((3 * round + 1) * blockBytes + 2 * byteIdx + 1) * 3;
					int stOff = byteIdx * 3;
					// off0 pairs the byte's square with half 0 and adds combTags two arrays down;
					// off1 pairs the byte with half 1 and adds half 0 one array down. These shifts
					// stand for the verifier's factors of delta squared and delta.
					BF192.mul(z0, off0, combTagsSq, 0, state0[0], stOff);
					BF192.mul(tmp1, 0, combTagsSq, 0, state1[0], stOff);
					BF192.mul(tmp2, 0, combBitsSq, 0, state0[0], stOff);
					BF192.add(z1, off0, tmp1, 0, tmp2, 0);
					BF192.mul(tmp1, 0, combTagsSq, 0, state2[0], stOff);
					BF192.mul(tmp2, 0, combBitsSq, 0, state1[0], stOff);
					BF192.add(z2, off0, tmp1, 0, tmp2, 0);
					BF192.addInPlace(z2, off0, combTags, 0);
					BF192.mul(z0, off1, combTags, 0, state0[1], stOff);
					BF192.mul(tmp1, 0, combTags, 0, state1[1], stOff);
					BF192.mul(tmp2, 0, combBits, 0, state0[1], stOff);
					BF192.add(z1, off1, tmp1, 0, tmp2, 0);
					BF192.addInPlace(z1, off1, state0[0], stOff);
					BF192.mul(tmp1, 0, combTags, 0, state2[1], stOff);
					BF192.mul(tmp2, 0, combBits, 0, state1[1], stOff);
					BF192.add(z2, off1, tmp1, 0, tmp2, 0);
					BF192.addInPlace(z2, off1, state1[0], stOff);
				}
				// The next pair starts from MixColumns of the committed state plus the even round
				// key 2*round+2; this is skipped after the last pair.
				if (round != rounds / 2 - 1)
				{
					FaestProofPrimitives.bitwiseMixColumnProver192(mixedBits, mixedTags, nextBits, nextTags, nst);
					FaestProofPrimitives.addRoundKeyProver192(stateBits, stateTags, mixedBits, mixedTags, sliceBits(rkBits, (2 * round + 2) * blockBits, blockBits), sliceLongs(rkTags, (2 * round + 2) * blockBits * 3, blockBits * 3), nst);
				}
			}
		}

		/// <summary>
		/// Four-long version of the per-block prover constraints, with the same round-pair walk and
		/// slot layout; all tag offsets are scaled by 4, a norm buffer holds 16 longs and a byte's
		/// conjugate slice is 32 longs.
		/// </summary>
		internal static void encConstraintsProver256(long[] z0, long[] z1, long[] z2, byte[] inBits, long[] inTags, byte[] outBits, long[] outTags, byte[] wBits, long[] wTags, byte[] rkBits, long[] rkTags, FaestParameters fp)
		{
			int nst = fp.getNst();
			int blockBits = 32 * nst;
			int rounds = fp.getR();
			int blockBytes = blockBits / 8;
			byte[] stateBits = new byte[blockBits];
			long[] stateTags = new long[blockBits * 4];
			FaestProofPrimitives.addRoundKeyProver256(stateBits, stateTags, inBits, inTags, rkBits, rkTags, nst);
			long[] conjBits = new long[8 * blockBytes * 4];
			long[] conjTags = new long[8 * blockBytes * 4];
			long[] prod2 = new long[8 * blockBytes * 4];
			long[] prod1 = new long[8 * blockBytes * 4];
			long[] prod0 = new long[8 * blockBytes * 4];
			long[] normBits = new long[16];
			long[] normTags = new long[16];
			long[] key1 = new long[blockBytes * 4];
			long[] key2 = new long[blockBytes * 4];
			long[] keySq0 = new long[blockBytes * 4];
			long[] keySq1 = new long[blockBytes * 4];
			long[] keySq2 = new long[blockBytes * 4];
			long[][] state0 = new long[][] { new long[blockBytes * 4], new long[blockBytes * 4] };
			long[][] state1 = new long[][] { new long[blockBytes * 4], new long[blockBytes * 4] };
			long[][] state2 = new long[][] { new long[blockBytes * 4], new long[blockBytes * 4] };
			long[][] temp0 = new long[][] { new long[blockBytes * 4], new long[blockBytes * 4] };
			long[][] temp1 = new long[][] { new long[blockBytes * 4], new long[blockBytes * 4] };
			long[][] temp2 = new long[][] { new long[blockBytes * 4], new long[blockBytes * 4] };
			long[] key0 = new long[blockBytes * 4];
			byte[] nextBits = new byte[blockBits];
			long[] nextTags = new long[blockBits * 4];
			byte[] unshiftedBits = new byte[blockBits];
			long[] unshiftedTags = new long[blockBits * 4];
			byte[] invAffBits = new byte[blockBits];
			long[] invAffTags = new long[blockBits * 4];
			long[] combTags = new long[4];
			long[] combBits = new long[4];
			long[] combTagsSq = new long[4];
			long[] combBitsSq = new long[4];
			long[] tmp1 = new long[4];
			long[] tmp2 = new long[4];
			long[] scratch1 = new long[4];
			long[] scratch2 = new long[4];
			byte[] mixedBits = new byte[blockBits];
			long[] mixedTags = new long[blockBits * 4];
			// rounds / 2 round pairs; each writes 3*blockBytes slots of four longs.
			for (int round = 0; round < rounds / 2; round++)
			{
				FaestProofPrimitives.f256F2Conjugates1_256(conjBits, stateBits, nst);
				FaestProofPrimitives.f256F2ConjugatesLambda_256(conjTags, stateTags, nst);
				// Witness layout per pair: blockBits/2 norm bits, then blockBits next-state bits,
				// with tags four longs per bit.
				int wBitOff = 3 * blockBits * round / 2;
				int wTagOff = 3 * blockBits * round / 2 * 4;
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					FaestProofPrimitives.invNormToConjugatesProver256(normBits, normTags, sliceBits(wBits, wBitOff + 4 * byteIdx, 4), sliceLongs(wTags, wTagOff + 4 * byteIdx * 4, 16));
					int zOff = (3 * round * blockBytes + byteIdx) * 4;
					FaestProofPrimitives.invNormConstraintsProver256(z0, zOff, z1, zOff, z2, zOff, sliceLongs(conjBits, 8 * byteIdx * 4, 32), sliceLongs(conjTags, 8 * byteIdx * 4, 32), normBits, normTags, scratch1, scratch2);
					for (int bit = 0; bit < 8; bit++)
					{
						// Conjugate (bit + 4) % 8 times norm bit % 4; for bit 6 that is conjugate
						// 2 and norm 2.
						int conjOff = (byteIdx * 8 + (bit + 4) % 8) * 4;
						int normOff = bit % 4 * 4;
						int outOff = (byteIdx * 8 + bit) * 4;
						BF256.mul(prod2, outOff, conjBits, conjOff, normBits, normOff);
						BF256.mul(tmp1, 0, conjBits, conjOff, normTags, normOff);
						BF256.mul(tmp2, 0, conjTags, conjOff, normBits, normOff);
						BF256.add(prod1, outOff, tmp1, 0, tmp2, 0);
						BF256.mul(prod0, outOff, conjTags, conjOff, normTags, normOff);
					}
				}
				// Round key 2*round+1 packed into bytes and squared; keySq1 is zeroed for the same
				// characteristic-two reason as in the narrower versions.
				FaestProofPrimitives.stateToBytesProver256(key2, key1, sliceBits(rkBits, (2 * round + 1) * blockBits, blockBits), sliceLongs(rkTags, (2 * round + 1) * blockBits * 4, blockBits * 4), nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					int off = byteIdx * 4;
					BF256.mul(keySq0, off, key1, off, key1, off);
					Arrays.fill(keySq1, off, off + 4, 0L);
					BF256.mul(keySq2, off, key2, off, key2, off);
				}
				for (int half = 0; half < 2; half++)
				{
					Arrays.fill(state0[half], 0, blockBytes * 4, 0L);
					Arrays.fill(state1[half], 0, blockBytes * 4, 0L);
					Arrays.fill(state2[half], 0, blockBytes * 4, 0L);
				}
				Arrays.fill(key0, 0L);
				for (int half = 0; half < 2; half++)
				{
					FaestProofPrimitives.sboxAffineProver256(state0[half], state1[half], state2[half], prod0, prod1, prod2, half == 1, nst);
					FaestProofPrimitives.shiftRowsProver256(temp0[half], temp1[half], temp2[half], state0[half], state1[half], state2[half], nst);
					Array.Copy(temp0[half], 0, state0[half], 0, blockBytes * 4);
					Array.Copy(temp1[half], 0, state1[half], 0, blockBytes * 4);
					Array.Copy(temp2[half], 0, state2[half], 0, blockBytes * 4);
					FaestProofPrimitives.mixColumnsProver256(state0[half], state1[half], state2[half], temp0[half], temp1[half], temp2[half], half == 1, nst);
					if (half == 0)
					{
						FaestProofPrimitives.addRoundKeyBytesProver256(state0[half], state1[half], state2[half], state0[half], state1[half], state2[half], key0, key1, key2, nst);
					}
					else
					{
						FaestProofPrimitives.addRoundKeyBytesProver256(state0[half], state1[half], state2[half], state0[half], state1[half], state2[half], keySq0, keySq1, keySq2, nst);
					}
				}
				// On the last pair the output block plus key index rounds stands in for a
				// committed state; with rounds = 14 that is the pair with round = 6.
				if (round == rounds / 2 - 1)
				{
					FaestProofPrimitives.addRoundKeyProver256(nextBits, nextTags, outBits, outTags, sliceBits(rkBits, rounds * blockBits, blockBits), sliceLongs(rkTags, rounds * blockBits * 4, blockBits * 4), nst);
				}
				else
				{
					int wOff = blockBits / 2 + 3 * blockBits / 2 * round;
					Array.Copy(wBits, wOff, nextBits, 0, blockBits);
					Array.Copy(wTags, wOff * 4, nextTags, 0, blockBits * 4);
				}
				FaestProofPrimitives.inverseShiftRowsProver256(unshiftedBits, unshiftedTags, nextBits, nextTags, nst);
				FaestProofPrimitives.inverseAffineProver256(invAffBits, invAffTags, unshiftedBits, unshiftedTags, nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					BF256.byteCombineBits(combBits, 0, invAffBits, 8 * byteIdx);
					BF256.byteCombine(combTags, 0, invAffTags, 8 * byteIdx * 4);
					BF256.byteCombineBitsSq(combBitsSq, 0, invAffBits, 8 * byteIdx);
					BF256.byteCombineSq(combTagsSq, 0, invAffTags, 8 * byteIdx * 4);
					// Slots for byte byteIdx: off0 = ((3*round + 1)*blockBytes + 2*byteIdx) and
					// off1 right after, each four longs wide.
					int off0 = ((3 * round + 1) * blockBytes + 2 * byteIdx) * 4;
					int off1 = ((3 * round + 1) * blockBytes + 2 * byteIdx + 1) * 4;
					int stOff = byteIdx * 4;
					// off0 combines the squared byte with half 0; off1 combines the plain byte
					// with half 1 and adds half 0 one array down.
					BF256.mul(z0, off0, combTagsSq, 0, state0[0], stOff);
					BF256.mul(tmp1, 0, combTagsSq, 0, state1[0], stOff);
					BF256.mul(tmp2, 0, combBitsSq, 0, state0[0], stOff);
					BF256.add(z1, off0, tmp1, 0, tmp2, 0);
					BF256.mul(tmp1, 0, combTagsSq, 0, state2[0], stOff);
					BF256.mul(tmp2, 0, combBitsSq, 0, state1[0], stOff);
					BF256.add(z2, off0, tmp1, 0, tmp2, 0);
					BF256.addInPlace(z2, off0, combTags, 0);
					BF256.mul(z0, off1, combTags, 0, state0[1], stOff);
					BF256.mul(tmp1, 0, combTags, 0, state1[1], stOff);
					BF256.mul(tmp2, 0, combBits, 0, state0[1], stOff);
					BF256.add(z1, off1, tmp1, 0, tmp2, 0);
					BF256.addInPlace(z1, off1, state0[0], stOff);
					BF256.mul(tmp1, 0, combTags, 0, state2[1], stOff);
					BF256.mul(tmp2, 0, combBits, 0, state1[1], stOff);
					BF256.add(z2, off1, tmp1, 0, tmp2, 0);
					BF256.addInPlace(z2, off1, state1[0], stOff);
				}
				// Between pairs only: bitwise MixColumns and round key 2*round+2 advance the
				// state.
				if (round != rounds / 2 - 1)
				{
					FaestProofPrimitives.bitwiseMixColumnProver256(mixedBits, mixedTags, nextBits, nextTags, nst);
					FaestProofPrimitives.addRoundKeyProver256(stateBits, stateTags, mixedBits, mixedTags, sliceBits(rkBits, (2 * round + 2) * blockBits, blockBits), sliceLongs(rkTags, (2 * round + 2) * blockBits * 4, blockBits * 4), nst);
				}
			}
		}

		/// <summary>
		/// Verifier side of the per-block encryption constraints at the two-long width. It follows
		/// the same round-pair walk as the prover, but on keys alone, so each constraint is one
		/// field element in z at the slot where the prover writes three coefficients. Delta and
		/// delta squared take the place of the prover's shifts between z0, z1 and z2.
		/// </summary>
		internal static void encConstraintsVerifier128(long[] z, long[] inKeys, long[] outKeys, long[] wKeys, long[] rkKeys, long[] delta, FaestParameters fp)
		{
			int nst = fp.getNst();
			int blockBits = 32 * nst;
			int rounds = fp.getR();
			int blockBytes = blockBits / 8;
			long[] stateKeys = new long[blockBits * 2];
			// The state keys start as the input keys combined with round key 0, taken from rkKeys
			// at index 0.
			FaestProofPrimitives.addRoundKeyVerifier128(stateKeys, inKeys, rkKeys, nst);
			long[] conj = new long[8 * blockBytes * 2];
			long[] prod = new long[8 * blockBytes * 2];
			long[] norm = new long[8];
			long[] keyBytes = new long[blockBytes * 2];
			long[] keyBytesSq = new long[blockBytes * 2];
			long[][] state = new long[][] { new long[blockBytes * 2], new long[blockBytes * 2] };
			long[][] temp = new long[][] { new long[blockBytes * 2], new long[blockBytes * 2] };
			long[] nextKeys = new long[blockBits * 2];
			long[] unshiftedKeys = new long[blockBits * 2];
			long[] invAffKeys = new long[blockBits * 2];
			long[] comb = new long[2];
			long[] combSq = new long[2];
			long[] tmp = new long[2];
			long[] deltaSq = new long[2];
			// deltaSq is computed once and reused for every inverse-norm constraint and every off0
			// slot.
			BF128.mul(deltaSq, 0, delta, 0, delta, 0);
			long[] scratch = new long[2];
			long[] mixedKeys = new long[blockBits * 2];
			// rounds / 2 iterations, with round == rounds / 2 - 1 as the pair checked against the
			// output keys.
			for (int round = 0; round < rounds / 2; round++)
			{
				// The verifier has no bit values, so only the conjugate routine the prover applies
				// to its tags is applied to the keys.
				FaestProofPrimitives.f256F2ConjugatesLambda_128(conj, stateKeys, nst);
				int wOff = 3 * blockBits * round / 2 * 2;
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					// Four norm keys per byte, read at the same witness offsets as the prover's
					// tags, become four norm conjugates; the byte's inverse-norm constraint goes
					// to slot 3*round*blockBytes + byteIdx.
					FaestProofPrimitives.invNormToConjugatesVerifier128(norm, sliceLongs(wKeys, wOff + 4 * byteIdx * 2, 8));
					int zOff = (3 * round * blockBytes + byteIdx) * 2;
					FaestProofPrimitives.invNormConstraintsVerifier128(z, zOff, sliceLongs(conj, 8 * byteIdx * 2, 16), norm, deltaSq, scratch);
					// One product per bit replaces the prover's three, with the same (bit + 4) % 8
					// and bit % 4 pairing.
					for (int bit = 0; bit < 8; bit++)
					{
						int conjOff = (byteIdx * 8 + (bit + 4) % 8) * 2;
						int normOff = bit % 4 * 2;
						int outOff = (byteIdx * 8 + bit) * 2;
						BF128.mul(prod, outOff, conj, conjOff, norm, normOff);
					}
				}
				// Round key 2*round+1 as one key per byte; its square is a single product here, as
				// there is no separate middle coefficient to zero.
				FaestProofPrimitives.stateToBytesVerifier128(keyBytes, sliceLongs(rkKeys, (2 * round + 1) * blockBits * 2, blockBits * 2), nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					int off = byteIdx * 2;
					BF128.mul(keyBytesSq, off, keyBytes, off, keyBytes, off);
				}
				// Both halves and their scratch are reset before each pair's s-box step.
				for (int half = 0; half < 2; half++)
				{
					Arrays.fill(state[half], 0, blockBytes * 2, 0L);
					Arrays.fill(temp[half], 0, blockBytes * 2, 0L);
				}
				for (int half = 0; half < 2; half++)
				{
					// Half 0 takes the plain key bytes and half 1 the squared ones, matching the
					// prover's halves; delta is passed in for the affine step.
					FaestProofPrimitives.sboxAffineVerifier128(state[half], prod, delta, half == 1, nst);
					FaestProofPrimitives.shiftRowsVerifier128(temp[half], state[half], nst);
					Array.Copy(temp[half], 0, state[half], 0, blockBytes * 2);
					// Unlike the prover, the column mix writes into temp and is copied back, so
					// state holds the mixed result before the key is added in place.
					FaestProofPrimitives.mixColumnsVerifier128(temp[half], state[half], half == 1, nst);
					Array.Copy(temp[half], 0, state[half], 0, blockBytes * 2);
					if (half == 0)
					{
						FaestProofPrimitives.addRoundKeyBytesVerifier128(state[half], state[half], keyBytes, delta, true, nst);
					}
					else
					{
						FaestProofPrimitives.addRoundKeyBytesVerifier128(state[half], state[half], keyBytesSq, delta, false, nst);
					}
				}
				// On the last pair the output keys plus the final round key give the next state;
				// otherwise the committed next-state keys are read from the witness.
				if (round == rounds / 2 - 1)
				{
					FaestProofPrimitives.addRoundKeyVerifier128(nextKeys, outKeys, sliceLongs(rkKeys, rounds * blockBits * 2, blockBits * 2), nst);
				}
				else
				{
					int nextOff = (blockBits / 2 + 3 * blockBits / 2 * round) * 2;
					Array.Copy(wKeys, nextOff, nextKeys, 0, blockBits * 2);
				}
				FaestProofPrimitives.inverseShiftRowsVerifier128(unshiftedKeys, nextKeys, nst);
				FaestProofPrimitives.inverseAffineVerifier128(invAffKeys, unshiftedKeys, delta, nst);
				// Per byte: comb and combSq pack the eight key values of the byte after inverse
				// ShiftRows and the inverse affine map.
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					BF128.byteCombine(comb, 0, invAffKeys, 8 * byteIdx * 2);
					BF128.byteCombineSq(combSq, 0, invAffKeys, 8 * byteIdx * 2);
					int off0 = ((3 * round + 1) * blockBytes + 2 * byteIdx) * 2;
					int off1 = ((3 * round + 1) * blockBytes + 2 * byteIdx + 1) * 2;
					int stOff = byteIdx * 2;
					// off0 gets combSq × state[0] plus deltaSq × comb, and off1 gets comb ×
					// state[1] plus delta × state[0], in the same slots as the prover's z0/z1/z2
					// entries.
					BF128.mul(z, off0, combSq, 0, state[0], stOff);
					BF128.mul(tmp, 0, deltaSq, 0, comb, 0);
					BF128.addInPlace(z, off0, tmp, 0);
					BF128.mul(z, off1, comb, 0, state[1], stOff);
					BF128.mul(tmp, 0, delta, 0, state[0], stOff);
					BF128.addInPlace(z, off1, tmp, 0);
				}
				// Between pairs, bitwise MixColumns of the next-state keys plus round key
				// 2*round+2 give the state keys for the next pair.
				if (round != rounds / 2 - 1)
				{
					FaestProofPrimitives.bitwiseMixColumnVerifier128(mixedKeys, nextKeys, nst);
					FaestProofPrimitives.addRoundKeyVerifier128(stateKeys, mixedKeys, sliceLongs(rkKeys, (2 * round + 2) * blockBits * 2, blockBits * 2), nst);
				}
			}
		}

		/// <summary>
		/// Three-long version of the verifier's per-block constraints; offsets into the key arrays
		/// are scaled by 3 and a norm buffer holds 12 longs.
		/// </summary>
		internal static void encConstraintsVerifier192(long[] z, long[] inKeys, long[] outKeys, long[] wKeys, long[] rkKeys, long[] delta, FaestParameters fp)
		{
			int nst = fp.getNst();
			int blockBits = 32 * nst;
			int rounds = fp.getR();
			int blockBytes = blockBits / 8;
			long[] stateKeys = new long[blockBits * 3];
			FaestProofPrimitives.addRoundKeyVerifier192(stateKeys, inKeys, rkKeys, nst);
			long[] conj = new long[8 * blockBytes * 3];
			long[] prod = new long[8 * blockBytes * 3];
			long[] norm = new long[12];
			long[] keyBytes = new long[blockBytes * 3];
			long[] keyBytesSq = new long[blockBytes * 3];
			long[][] state = new long[][] { new long[blockBytes * 3], new long[blockBytes * 3] };
			long[][] temp = new long[][] { new long[blockBytes * 3], new long[blockBytes * 3] };
			long[] nextKeys = new long[blockBits * 3];
			long[] unshiftedKeys = new long[blockBits * 3];
			long[] invAffKeys = new long[blockBits * 3];
			long[] comb = new long[3];
			long[] combSq = new long[3];
			long[] tmp = new long[3];
			long[] deltaSq = new long[3];
			// Delta squared is computed once for all inverse-norm constraints and off0 slots of
			// this block.
			BF192.mul(deltaSq, 0, delta, 0, delta, 0);
			long[] scratch = new long[3];
			long[] mixedKeys = new long[blockBits * 3];
			for (int round = 0; round < rounds / 2; round++)
			{
				// Conjugates of the current state keys, rebuilt at the start of each round pair.
				FaestProofPrimitives.f256F2ConjugatesLambda_192(conj, stateKeys, nst);
				int wOff = 3 * blockBits * round / 2 * 3;
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					FaestProofPrimitives.invNormToConjugatesVerifier192(norm, sliceLongs(wKeys, wOff + 4 * byteIdx * 3, 12));
					int zOff = (3 * round * blockBytes + byteIdx) * 3;
					// Inverse-norm constraint for the byte at slot 3*round*blockBytes + byteIdx,
					// using its 24-long conjugate slice and the squared delta.
					FaestProofPrimitives.invNormConstraintsVerifier192(z, zOff, sliceLongs(conj, 8 * byteIdx * 3, 24), norm, deltaSq, scratch);
					for (int bit = 0; bit < 8; bit++)
					{
						int conjOff = (byteIdx * 8 + (bit + 4) % 8) * 3;
						int normOff = bit % 4 * 3;
						int outOff = (byteIdx * 8 + bit) * 3;
						BF192.mul(prod, outOff, conj, conjOff, norm, normOff);
					}
				}
				// Key bytes of round key 2*round+1 and their squares, one three-long element each.
				FaestProofPrimitives.stateToBytesVerifier192(keyBytes, sliceLongs(rkKeys, (2 * round + 1) * blockBits * 3, blockBits * 3), nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					int off = byteIdx * 3;
					BF192.mul(keyBytesSq, off, keyBytes, off, keyBytes, off);
				}
				for (int half = 0; half < 2; half++)
				{
					Arrays.fill(state[half], 0, blockBytes * 3, 0L);
					Arrays.fill(temp[half], 0, blockBytes * 3, 0L);
				}
				// Plain key for half 0, squared key for half 1; the boolean passed to
				// addRoundKeyBytesVerifier192 is true only for half 0.
				for (int half = 0; half < 2; half++)
				{
					FaestProofPrimitives.sboxAffineVerifier192(state[half], prod, delta, half == 1, nst);
					FaestProofPrimitives.shiftRowsVerifier192(temp[half], state[half], nst);
					Array.Copy(temp[half], 0, state[half], 0, blockBytes * 3);
					FaestProofPrimitives.mixColumnsVerifier192(temp[half], state[half], half == 1, nst);
					Array.Copy(temp[half], 0, state[half], 0, blockBytes * 3);
					if (half == 0)
					{
						FaestProofPrimitives.addRoundKeyBytesVerifier192(state[half], state[half], keyBytes, delta, true, nst);
					}
					else
					{
						FaestProofPrimitives.addRoundKeyBytesVerifier192(state[half], state[half], keyBytesSq, delta, false, nst);
					}
				}
				if (round == rounds / 2 - 1)
				{
					FaestProofPrimitives.addRoundKeyVerifier192(nextKeys, outKeys, sliceLongs(rkKeys, rounds * blockBits * 3, blockBits * 3), nst);
				}
				else
				{
					// Next-state keys start blockBits/2 positions into the pair's witness segment,
					// scaled by three longs.
					int nextOff = (blockBits / 2 + 3 * blockBits / 2 * round) * 3;
					Array.Copy(wKeys, nextOff, nextKeys, 0, blockBits * 3);
				}
				FaestProofPrimitives.inverseShiftRowsVerifier192(unshiftedKeys, nextKeys, nst);
				FaestProofPrimitives.inverseAffineVerifier192(invAffKeys, unshiftedKeys, delta, nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					BF192.byteCombine(comb, 0, invAffKeys, 8 * byteIdx * 3);
					BF192.byteCombineSq(combSq, 0, invAffKeys, 8 * byteIdx * 3);
					int off0 = ((3 * round + 1) * blockBytes + 2 * byteIdx) * 3;
					int off1 = ((3 * round + 1) * blockBytes + 2 * byteIdx + 1) * 3;
					int stOff = byteIdx * 3;
					// off0: combSq × state[0] + deltaSq × comb; off1: comb × state[1] + delta ×
					// state[0].
					BF192.mul(z, off0, combSq, 0, state[0], stOff);
					BF192.mul(tmp, 0, deltaSq, 0, comb, 0);
					BF192.addInPlace(z, off0, tmp, 0);
					BF192.mul(z, off1, comb, 0, state[1], stOff);
					BF192.mul(tmp, 0, delta, 0, state[0], stOff);
					BF192.addInPlace(z, off1, tmp, 0);
				}
				// State for the next pair: bitwise MixColumns plus the even round key; skipped
				// after the last pair.
				if (round != rounds / 2 - 1)
				{
					FaestProofPrimitives.bitwiseMixColumnVerifier192(mixedKeys, nextKeys, nst);
					FaestProofPrimitives.addRoundKeyVerifier192(stateKeys, mixedKeys, sliceLongs(rkKeys, (2 * round + 2) * blockBits * 3, blockBits * 3), nst);
				}
			}
		}

		/// <summary>
		/// Four-long version of the verifier's per-block constraints; offsets are scaled by 4 and a
		/// norm buffer holds 16 longs.
		/// </summary>
		internal static void encConstraintsVerifier256(long[] z, long[] inKeys, long[] outKeys, long[] wKeys, long[] rkKeys, long[] delta, FaestParameters fp)
		{
			int nst = fp.getNst();
			int blockBits = 32 * nst;
			int rounds = fp.getR();
			int blockBytes = blockBits / 8;
			long[] stateKeys = new long[blockBits * 4];
			FaestProofPrimitives.addRoundKeyVerifier256(stateKeys, inKeys, rkKeys, nst);
			long[] conj = new long[8 * blockBytes * 4];
			long[] prod = new long[8 * blockBytes * 4];
			long[] norm = new long[16];
			long[] keyBytes = new long[blockBytes * 4];
			long[] keyBytesSq = new long[blockBytes * 4];
			long[][] state = new long[][] { new long[blockBytes * 4], new long[blockBytes * 4] };
			long[][] temp = new long[][] { new long[blockBytes * 4], new long[blockBytes * 4] };
			long[] nextKeys = new long[blockBits * 4];
			long[] unshiftedKeys = new long[blockBits * 4];
			long[] invAffKeys = new long[blockBits * 4];
			long[] comb = new long[4];
			long[] combSq = new long[4];
			long[] tmp = new long[4];
			long[] deltaSq = new long[4];
			// Delta squared is computed once per block and used with comb in every off0 slot.
			BF256.mul(deltaSq, 0, delta, 0, delta, 0);
			long[] scratch = new long[4];
			long[] mixedKeys = new long[blockBits * 4];
			for (int round = 0; round < rounds / 2; round++)
			{
				FaestProofPrimitives.f256F2ConjugatesLambda_256(conj, stateKeys, nst);
				int wOff = 3 * blockBits * round / 2 * 4;
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					FaestProofPrimitives.invNormToConjugatesVerifier256(norm, sliceLongs(wKeys, wOff + 4 * byteIdx * 4, 16));
					int zOff = (3 * round * blockBytes + byteIdx) * 4;
					// Each byte's inverse-norm constraint comes from its 32-long conjugate slice,
					// its four norm conjugates and deltaSq.
					FaestProofPrimitives.invNormConstraintsVerifier256(z, zOff, sliceLongs(conj, 8 * byteIdx * 4, 32), norm, deltaSq, scratch);
					for (int bit = 0; bit < 8; bit++)
					{
						int conjOff = (byteIdx * 8 + (bit + 4) % 8) * 4;
						int normOff = bit % 4 * 4;
						int outOff = (byteIdx * 8 + bit) * 4;
						BF256.mul(prod, outOff, conj, conjOff, norm, normOff);
					}
				}
				// Key bytes of the odd round key and their squares for the two halves.
				FaestProofPrimitives.stateToBytesVerifier256(keyBytes, sliceLongs(rkKeys, (2 * round + 1) * blockBits * 4, blockBits * 4), nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					int off = byteIdx * 4;
					BF256.mul(keyBytesSq, off, keyBytes, off, keyBytes, off);
				}
				for (int half = 0; half < 2; half++)
				{
					Arrays.fill(state[half], 0, blockBytes * 4, 0L);
					Arrays.fill(temp[half], 0, blockBytes * 4, 0L);
				}
				for (int half = 0; half < 2; half++)
				{
					// Each half runs affine, ShiftRows and MixColumns on one key per byte, then
					// adds the plain or squared round key.
					FaestProofPrimitives.sboxAffineVerifier256(state[half], prod, delta, half == 1, nst);
					FaestProofPrimitives.shiftRowsVerifier256(temp[half], state[half], nst);
					Array.Copy(temp[half], 0, state[half], 0, blockBytes * 4);
					FaestProofPrimitives.mixColumnsVerifier256(temp[half], state[half], half == 1, nst);
					Array.Copy(temp[half], 0, state[half], 0, blockBytes * 4);
					if (half == 0)
					{
						FaestProofPrimitives.addRoundKeyBytesVerifier256(state[half], state[half], keyBytes, delta, true, nst);
					}
					else
					{
						FaestProofPrimitives.addRoundKeyBytesVerifier256(state[half], state[half], keyBytesSq, delta, false, nst);
					}
				}
				if (round == rounds / 2 - 1)
				{
					FaestProofPrimitives.addRoundKeyVerifier256(nextKeys, outKeys, sliceLongs(rkKeys, rounds * blockBits * 4, blockBits * 4), nst);
				}
				else
				{
					// With blockBits = 128 and round = 2 this is (64 + 384) × 4 = 1792 longs into
					// wKeys.
					int nextOff = (blockBits / 2 + 3 * blockBits / 2 * round) * 4;
					Array.Copy(wKeys, nextOff, nextKeys, 0, blockBits * 4);
				}
				FaestProofPrimitives.inverseShiftRowsVerifier256(unshiftedKeys, nextKeys, nst);
				FaestProofPrimitives.inverseAffineVerifier256(invAffKeys, unshiftedKeys, delta, nst);
				for (int byteIdx = 0; byteIdx < blockBytes; byteIdx++)
				{
					BF256.byteCombine(comb, 0, invAffKeys, 8 * byteIdx * 4);
					BF256.byteCombineSq(combSq, 0, invAffKeys, 8 * byteIdx * 4);
					int off0 = ((3 * round + 1) * blockBytes + 2 * byteIdx) * 4;
					int off1 = ((3 * round + 1) * blockBytes + 2 * byteIdx + 1) * 4;
					int stOff = byteIdx * 4;
					// Two constraints per byte after the pair's norm slots, with delta powers
					// matching the prover's shifted coefficient arrays.
					BF256.mul(z, off0, combSq, 0, state[0], stOff);
					BF256.mul(tmp, 0, deltaSq, 0, comb, 0);
					BF256.addInPlace(z, off0, tmp, 0);
					BF256.mul(z, off1, comb, 0, state[1], stOff);
					BF256.mul(tmp, 0, delta, 0, state[0], stOff);
					BF256.addInPlace(z, off1, tmp, 0);
				}
				if (round != rounds / 2 - 1)
				{
					// Only between pairs: MixColumns on keys and round key 2*round+2.
					FaestProofPrimitives.bitwiseMixColumnVerifier256(mixedKeys, nextKeys, nst);
					FaestProofPrimitives.addRoundKeyVerifier256(stateKeys, mixedKeys, sliceLongs(rkKeys, (2 * round + 2) * blockBits * 4, blockBits * 4), nst);
				}
			}
		}

		/// <summary>
		/// Private so the class cannot be instantiated; every member is static.
		/// </summary>
		private FaestAESConstraints()
		{
		}

		/// <summary>
		/// Builds every constraint of one proof at the two-long width into z0, z1 and z2. Slot 0
		/// constrains the first two witness values. Slots 1 to 2*ske receive key-expansion
		/// constraints when not in EM mode. Each of the numBlocks output blocks then appends
		/// encConstraints slots from encConstraintsProver128. Block b's slot i lands at 1 + 2*ske +
		/// b*encConstraints + i.
		/// </summary>
		internal static void constraintsProver128(long[] z0, long[] z1, long[] z2, byte[] wBits, long[] wTags, byte[] input, byte[] output, FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int rounds = fp.getR();
			int ske = fp.getSke();
			int lke = fp.getLke();
			int lenc = fp.getLenc();
			int senc = fp.getSenc();
			int nk = lambda / 32;
			int nst = fp.getNst();
			// encZ buffers are sized from this, so the round walk's 3*blockBytes slots per pair
			// must fit into encConstraints slots.
			int encConstraints = 3 * senc / 2;
			int blockBits = 32 * nst;
			// Ceiling of lambda over blockBits: lambda = 192 with blockBits = 128 gives (192 +
			// 127) / 128 = 2 blocks; lambda = 128 gives 1.
			int numBlocks = (lambda + blockBits - 1) / blockBits;
			bool isEm = fp.isEm();
			// Slot 0 multiplies the first two witness values. Its z0 coefficient is zero, the tag
			// product goes to z1 and the two cross terms go to z2, pairing with the verifier's
			// delta · key0 · key1.
			Arrays.fill(z0, 0, 2, 0L);
			BF128.mul(z1, 0, wTags, 0, wTags, 2);
			long[] term0 = new long[2];
			long[] term1 = new long[2];
			// mulBit scales a tag by a 0/1 bit, so each cross term is either the tag or zero.
			BF128.mulBit(term0, 0, wTags, 0, (sbyte)wBits[1]);
			BF128.mulBit(term1, 0, wTags, 2, (sbyte)wBits[0]);
			BF128.add(z2, 0, term0, 0, term1, 0);
			byte[] inBits = new byte[blockBits];
			long[] inTags = new long[blockBits * 2];
			byte[] outBits = new byte[numBlocks * blockBits];
			long[] outTags = new long[numBlocks * blockBits * 2];
			// Round key arrays hold rounds + 1 keys of blockBits bits each.
			byte[] rkBits = new byte[(rounds + 1) * blockBits];
			long[] rkTags = new long[(rounds + 1) * blockBits * 2];
			// EM mode: the public input is expanded as the key, so round key bits are constants
			// and rkTags stay at their zero initial values. The first blockBits witness bits serve
			// as the input state.
			if (isEm)
			{
				// The expanded schedule has 4*nk bytes per round; for each round the loop reads
				// nst columns of four bytes and stores bits least significant first, so a value of
				// 5 gives bits 1,0,1,0,0,0,0,0.
				byte[] expanded = new byte[(rounds + 1) * 4 * nk];
				FaestAES.expandKey(expanded, input, 0, nk, nk, rounds);
				int byteIdx = 0;
				for (int rnd = 0; rnd < rounds + 1; rnd++)
				{
					for (int col = 0; col < nst; col++)
					{
						for (int row = 0; row < 4; row++)
						{
							int value = expanded[rnd * 4 * nk + col * 4 + row];
							for (int bit = 0; bit < 8; bit++)
							{
								rkBits[8 * byteIdx + bit] = (byte)(value >> bit & 1);
							}
							byteIdx++;
						}
					}
				}
				// The input state is the first blockBits witness bits with their tags.
				for (int idx = 0; idx < blockBits; idx++)
				{
					inBits[idx] = wBits[idx];
					Array.Copy(wTags, idx * 2, inTags, idx * 2, 2);
				}
				// The expected output is the witness bit XOR the public output bit, read least
				// significant first: idx 10 uses bit 2 of output[1]. XOR with a public bit adds no
				// tag, so the witness tag is copied unchanged.
				for (int idx = 0; idx < blockBits; idx++)
				{
					outBits[idx] = (byte)((wBits[idx] ^ ((output[idx / 8] >> idx % 8) & 1)) & 1);
					Array.Copy(wTags, idx * 2, outTags, idx * 2, 2);
				}
			}
			else
			{
				// Non-EM mode: the input is public, so its bits are unpacked least significant
				// first and given constant tags.
				for (int idx = 0; idx < blockBits; idx++)
				{
					inBits[idx] = (byte)((input[idx / 8] >> idx % 8) & 1);
				}
				FaestProofPrimitives.constantToVoleProver128(inTags, blockBits);
				for (int idx = 0; idx < numBlocks * blockBits; idx++)
				{
					outBits[idx] = (byte)((output[idx / 8] >> idx % 8) & 1);
				}
				FaestProofPrimitives.constantToVoleProver128(outTags, blockBits);
				// Key-expansion constraints fill rkBits and rkTags from the witness and yield
				// 2*ske two-coefficient constraints. These go to slots 1 to 2*ske with z0 zeroed.
				long[] keyZ1 = new long[2 * ske * 2];
				long[] keyZ2 = new long[2 * ske * 2];
				FaestKeyExpansion.expkeyConstraintsProver128(keyZ1, keyZ2, rkBits, rkTags, wBits, wTags, fp);
				for (int idx = 0; idx < 2 * ske; idx++)
				{
					int off = (1 + idx) * 2;
					Arrays.fill(z0, off, off + 2, 0L);
					Array.Copy(keyZ1, idx * 2, z1, off, 2);
					Array.Copy(keyZ2, idx * 2, z2, off, 2);
				}
			}
			byte[] wBlockBits = new byte[lenc];
			long[] wBlockTags = new long[lenc * 2];
			long[] encZ0 = new long[encConstraints * 2];
			long[] encZ1 = new long[encConstraints * 2];
			long[] encZ2 = new long[encConstraints * 2];
			int outOff = 0;
			// Each block reads its own lenc witness bits, starting at lke + block*lenc, after the
			// key-expansion part.
			for (int block = 0; block < numBlocks; block++)
			{
				for (int idx = 0; idx < lenc; idx++)
				{
					wBlockBits[idx] = wBits[lke + block * lenc + idx];
					Array.Copy(wTags, (lke + block * lenc + idx) * 2, wBlockTags, idx * 2, 2);
				}
				// encZ is cleared per block so slots not written by the round walk stay zero.
				Arrays.fill(encZ0, 0L);
				Arrays.fill(encZ1, 0L);
				Arrays.fill(encZ2, 0L);
				// The second block runs on the input with bit 0 flipped and reads the second
				// output block at bit offset blockBits.
				if (block == 1)
				{
					inBits[0] = (byte)((inBits[0] ^ 1) & 1);
					long[] one = new long[2];
					BF128.one(one, 0);
					BF128.addInPlace(inTags, 0, one, 0);
					outOff = blockBits;
				}
				// Round-level constraints for this block, then copied to the block's slot range.
				encConstraintsProver128(encZ0, encZ1, encZ2, inBits, inTags, sliceBits(outBits, outOff, blockBits), sliceLongs(outTags, outOff * 2, blockBits * 2), wBlockBits, wBlockTags, rkBits, rkTags, fp);
				for (int idx = 0; idx < encConstraints; idx++)
				{
					// With ske = 2 and encConstraints = 240, block 1's slot 0 lands at 1 + 4 + 240
					// = 245.
					int dst = (1 + 2 * ske + block * encConstraints + idx) * 2;
					int src = idx * 2;
					Array.Copy(encZ0, src, z0, dst, 2);
					Array.Copy(encZ1, src, z1, dst, 2);
					Array.Copy(encZ2, src, z2, dst, 2);
				}
			}
		}

		/// <summary>
		/// Verifier counterpart of constraintsProver128: fills z at the same slots from the witness
		/// keys and delta. Known bits become keys of bit·delta, and each prover coefficient shift
		/// is matched by a factor of delta.
		/// </summary>
		internal static void constraintsVerifier128(long[] z, long[] wKeys, byte[] input, byte[] output, long[] delta, FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int rounds = fp.getR();
			int lke = fp.getLke();
			int lenc = fp.getLenc();
			int senc = fp.getSenc();
			int ske = fp.getSke();
			int nk = lambda / 32;
			int nst = fp.getNst();
			int encConstraints = 3 * senc / 2;
			int keyConstraints = 2 * ske;
			int blockBits = 32 * nst;
			int numBlocks = (lambda + blockBits - 1) / blockBits;
			bool isEm = fp.isEm();
			long[] first = new long[2];
			// Slot 0 is delta times key0 · key1, pairing with the prover's slot-0 coefficients.
			BF128.mul(first, 0, wKeys, 0, wKeys, 2);
			BF128.mul(z, 0, delta, 0, first, 0);
			long[] rkKeys = new long[(rounds + 1) * blockBits * 2];
			long[] inKeys = new long[blockBits * 2];
			long[] outKeys = new long[numBlocks * blockBits * 2];
			// EM mode: round keys come from expanding the public input, and the input state keys
			// are the first blockBits witness keys.
			if (isEm)
			{
				byte[] expanded = new byte[(rounds + 1) * 4 * nk];
				FaestAES.expandKey(expanded, input, 0, nk, nk, rounds);
				int byteIdx = 0;
				for (int rnd = 0; rnd < rounds + 1; rnd++)
				{
					for (int col = 0; col < nst; col++)
					{
						for (int row = 0; row < 4; row++)
						{
							int value = expanded[rnd * 4 * nk + col * 4 + row];
							for (int bit = 0; bit < 8; bit++)
							{
								// A public bit b becomes the key b·delta, the verifier's form of a
								// constant with a zero tag.
								BF128.mulBit(rkKeys, (8 * byteIdx + bit) * 2, delta, 0, value >> bit & 1);
							}
							byteIdx++;
						}
					}
				}
				for (int idx = 0; idx < blockBits; idx++)
				{
					Array.Copy(wKeys, idx * 2, inKeys, idx * 2, 2);
					// Output keys are the witness key plus outBit · delta, matching the prover's
					// XOR of the public bit into the witness bit.
					int outBit = (output[idx / 8] >> idx % 8) & 1;
					long[] masked = new long[2];
					BF128.mulBit(masked, 0, delta, 0, outBit);
					BF128.add(outKeys, idx * 2, wKeys, idx * 2, masked, 0);
				}
			}
			else
			{
				// Non-EM mode: public input and output become constant keys from delta, and the
				// key-expansion routine fills rkKeys from the witness keys.
				FaestProofPrimitives.constantToVoleVerifier128(inKeys, input, delta, blockBits);
				FaestProofPrimitives.constantToVoleVerifier128(outKeys, output, delta, numBlocks * blockBits);
				long[] keyZ = new long[2 * ske * 2];
				FaestKeyExpansion.expkeyConstraintsVerifier128(keyZ, rkKeys, wKeys, delta, fp);
				for (int idx = 0; idx < keyConstraints; idx++)
				{
					// Each key-expansion value is multiplied by delta to line up with the prover's
					// slot, where z0 is zero.
					BF128.mul(z, (1 + idx) * 2, delta, 0, keyZ, idx * 2);
				}
			}
			long[] wBlockKeys = new long[lenc * 2];
			long[] encZ = new long[encConstraints * 2];
			int outOff = 0;
			for (int block = 0; block < numBlocks; block++)
			{
				for (int idx = 0; idx < lenc; idx++)
				{
					Array.Copy(wKeys, (lke + block * lenc + idx) * 2, wBlockKeys, idx * 2, 2);
				}
				Arrays.fill(encZ, 0L);
				if (block == 1)
				{
					// Flipping input bit 0 on the prover side shows here as adding delta to that
					// bit's key; block 1 also moves to the second output block.
					BF128.addInPlace(inKeys, 0, delta, 0);
					outOff = blockBits;
				}
				encConstraintsVerifier128(encZ, inKeys, sliceLongs(outKeys, outOff * 2, blockBits * 2), wBlockKeys, rkKeys, delta, fp);
				for (int idx = 0; idx < encConstraints; idx++)
				{
					// Same slot formula as the prover: 1 + 2*ske + block*encConstraints + idx, two
					// longs per slot.
					int dst = (1 + keyConstraints + block * encConstraints + idx) * 2;
					int src = idx * 2;
					Array.Copy(encZ, src, z, dst, 2);
				}
			}
		}

		/// <summary>
		/// Three-long version of constraintsProver128, with the same slot layout: slot 0, then
		/// key-expansion slots when not in EM mode, then encConstraints slots per block.
		/// </summary>
		internal static void constraintsProver192(long[] z0, long[] z1, long[] z2, byte[] wBits, long[] wTags, byte[] input, byte[] output, FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int rounds = fp.getR();
			int ske = fp.getSke();
			int lke = fp.getLke();
			int lenc = fp.getLenc();
			int senc = fp.getSenc();
			int nk = lambda / 32;
			int nst = fp.getNst();
			int encConstraints = 3 * senc / 2;
			int blockBits = 32 * nst;
			int numBlocks = (lambda + blockBits - 1) / blockBits;
			bool isEm = fp.isEm();
			// Slot 0 with three-long elements: z0 zero, z1 the product of the first two tags, z2
			// the two bit-selected tags added.
			Arrays.fill(z0, 0, 3, 0L);
			BF192.mul(z1, 0, wTags, 0, wTags, 3);
			long[] term0 = new long[3];
			long[] term1 = new long[3];
			BF192.mulBit(term0, 0, wTags, 0, (sbyte)wBits[1]);
			BF192.mulBit(term1, 0, wTags, 3, (sbyte)wBits[0]);
			BF192.add(z2, 0, term0, 0, term1, 0);
			byte[] inBits = new byte[blockBits];
			long[] inTags = new long[blockBits * 3];
			byte[] outBits = new byte[numBlocks * blockBits];
			long[] outTags = new long[numBlocks * blockBits * 3];
			byte[] rkBits = new byte[(rounds + 1) * blockBits];
			long[] rkTags = new long[(rounds + 1) * blockBits * 3];
			// EM mode: constant round-key bits from the expanded input, zero round-key tags, and
			// the input state from the first blockBits witness bits.
			if (isEm)
			{
				byte[] expanded = new byte[(rounds + 1) * 4 * nk];
				FaestAES.expandKey(expanded, input, 0, nk, nk, rounds);
				int byteIdx = 0;
				for (int rnd = 0; rnd < rounds + 1; rnd++)
				{
					for (int col = 0; col < nst; col++)
					{
						for (int row = 0; row < 4; row++)
						{
							int value = expanded[rnd * 4 * nk + col * 4 + row];
							for (int bit = 0; bit < 8; bit++)
							{
								rkBits[8 * byteIdx + bit] = (byte)(value >> bit & 1);
							}
							byteIdx++;
						}
					}
				}
				for (int idx = 0; idx < blockBits; idx++)
				{
					inBits[idx] = wBits[idx];
					Array.Copy(wTags, idx * 3, inTags, idx * 3, 3);
				}
				// Expected output is witness XOR public output bit; tags are copied, three longs
				// per bit.
				for (int idx = 0; idx < blockBits; idx++)
				{
					outBits[idx] = (byte)((wBits[idx] ^ ((output[idx / 8] >> idx % 8) & 1)) & 1);
					Array.Copy(wTags, idx * 3, outTags, idx * 3, 3);
				}
			}
			else
			{
				for (int idx = 0; idx < blockBits; idx++)
				{
					inBits[idx] = (byte)((input[idx / 8] >> idx % 8) & 1);
				}
				FaestProofPrimitives.constantToVoleProver192(inTags, blockBits);
				for (int idx = 0; idx < numBlocks * blockBits; idx++)
				{
					outBits[idx] = (byte)((output[idx / 8] >> idx % 8) & 1);
				}
				FaestProofPrimitives.constantToVoleProver192(outTags, blockBits);
				long[] keyZ1 = new long[2 * ske * 3];
				long[] keyZ2 = new long[2 * ske * 3];
				// Key-expansion constraints take slots 1 to 2*ske, each with a zero z0 and
				// three-long z1/z2 values.
				FaestKeyExpansion.expkeyConstraintsProver192(keyZ1, keyZ2, rkBits, rkTags, wBits, wTags, fp);
				for (int idx = 0; idx < 2 * ske; idx++)
				{
					int off = (1 + idx) * 3;
					Arrays.fill(z0, off, off + 3, 0L);
					Array.Copy(keyZ1, idx * 3, z1, off, 3);
					Array.Copy(keyZ2, idx * 3, z2, off, 3);
				}
			}
			byte[] wBlockBits = new byte[lenc];
			long[] wBlockTags = new long[lenc * 3];
			long[] encZ0 = new long[encConstraints * 3];
			long[] encZ1 = new long[encConstraints * 3];
			long[] encZ2 = new long[encConstraints * 3];
			int outOff = 0;
			// One round walk per output block over that block's lenc witness bits.
			for (int block = 0; block < numBlocks; block++)
			{
				for (int idx = 0; idx < lenc; idx++)
				{
					wBlockBits[idx] = wBits[lke + block * lenc + idx];
					Array.Copy(wTags, (lke + block * lenc + idx) * 3, wBlockTags, idx * 3, 3);
				}
				Arrays.fill(encZ0, 0L);
				Arrays.fill(encZ1, 0L);
				Arrays.fill(encZ2, 0L);
				// Block 1 runs on the input with bit 0 flipped and compares against output bits
				// starting at blockBits.
				if (block == 1)
				{
					inBits[0] = (byte)((inBits[0] ^ 1) & 1);
					outOff = blockBits;
				}
				encConstraintsProver192(encZ0, encZ1, encZ2, inBits, inTags, sliceBits(outBits, outOff, blockBits), sliceLongs(outTags, outOff * 3, blockBits * 3), wBlockBits, wBlockTags, rkBits, rkTags, fp);
				for (int idx = 0; idx < encConstraints; idx++)
				{
					// Block results are placed after slot 0 and the 2*ske key-expansion slots.
					int dst = (1 + 2 * ske + block * encConstraints + idx) * 3;
					int src = idx * 3;
					Array.Copy(encZ0, src, z0, dst, 3);
					Array.Copy(encZ1, src, z1, dst, 3);
					Array.Copy(encZ2, src, z2, dst, 3);
				}
			}
		}

		/// <summary>
		/// Three-long verifier counterpart of constraintsProver192, writing one field element per
		/// slot.
		/// </summary>
		internal static void constraintsVerifier192(long[] z, long[] wKeys, byte[] input, byte[] output, long[] delta, FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int rounds = fp.getR();
			int lke = fp.getLke();
			int lenc = fp.getLenc();
			int senc = fp.getSenc();
			int ske = fp.getSke();
			int nk = lambda / 32;
			int nst = fp.getNst();
			int encConstraints = 3 * senc / 2;
			int keyConstraints = 2 * ske;
			int blockBits = 32 * nst;
			int numBlocks = (lambda + blockBits - 1) / blockBits;
			bool isEm = fp.isEm();
			long[] first = new long[3];
			// Slot 0: delta times the product of the first two witness keys.
			BF192.mul(first, 0, wKeys, 0, wKeys, 3);
			BF192.mul(z, 0, delta, 0, first, 0);
			long[] rkKeys = new long[(rounds + 1) * blockBits * 3];
			long[] inKeys = new long[blockBits * 3];
			long[] outKeys = new long[numBlocks * blockBits * 3];
			if (isEm)
			{
				byte[] expanded = new byte[(rounds + 1) * 4 * nk];
				FaestAES.expandKey(expanded, input, 0, nk, nk, rounds);
				int byteIdx = 0;
				for (int rnd = 0; rnd < rounds + 1; rnd++)
				{
					for (int col = 0; col < nst; col++)
					{
						for (int row = 0; row < 4; row++)
						{
							int value = expanded[rnd * 4 * nk + col * 4 + row];
							for (int bit = 0; bit < 8; bit++)
							{
								// Each public round-key bit becomes bit · delta, three longs per
								// key.
								BF192.mulBit(rkKeys, (8 * byteIdx + bit) * 3, delta, 0, value >> bit & 1);
							}
							byteIdx++;
						}
					}
				}
				for (int idx = 0; idx < blockBits; idx++)
				{
					Array.Copy(wKeys, idx * 3, inKeys, idx * 3, 3);
					// Output key = witness key + outBit · delta.
					int outBit = (output[idx / 8] >> idx % 8) & 1;
					long[] masked = new long[3];
					BF192.mulBit(masked, 0, delta, 0, outBit);
					BF192.add(outKeys, idx * 3, wKeys, idx * 3, masked, 0);
				}
			}
			else
			{
				FaestProofPrimitives.constantToVoleVerifier192(inKeys, input, delta, blockBits);
				FaestProofPrimitives.constantToVoleVerifier192(outKeys, output, delta, numBlocks * blockBits);
				long[] keyZ = new long[2 * ske * 3];
				FaestKeyExpansion.expkeyConstraintsVerifier192(keyZ, rkKeys, wKeys, delta, fp);
				for (int idx = 0; idx < keyConstraints; idx++)
				{
					// Key-expansion values scaled by delta into slots 1 to keyConstraints.
					BF192.mul(z, (1 + idx) * 3, delta, 0, keyZ, idx * 3);
				}
			}
			long[] wBlockKeys = new long[lenc * 3];
			long[] encZ = new long[encConstraints * 3];
			int outOff = 0;
			for (int block = 0; block < numBlocks; block++)
			{
				for (int idx = 0; idx < lenc; idx++)
				{
					Array.Copy(wKeys, (lke + block * lenc + idx) * 3, wBlockKeys, idx * 3, 3);
				}
				Arrays.fill(encZ, 0L);
				if (block == 1)
				{
					// Second block: input bit 0's key moves by delta and the output slice moves to
					// the second block.
					BF192.addInPlace(inKeys, 0, delta, 0);
					outOff = blockBits;
				}
				// Round-level verifier constraints for this block, copied into the block's slot
				// range below.
				encConstraintsVerifier192(encZ, inKeys, sliceLongs(outKeys, outOff * 3, blockBits * 3), wBlockKeys, rkKeys, delta, fp);
				for (int idx = 0; idx < encConstraints; idx++)
				{
					int dst = (1 + keyConstraints + block * encConstraints + idx) * 3;
					int src = idx * 3;
					Array.Copy(encZ, src, z, dst, 3);
				}
			}
		}

		/// <summary>
		/// Four-long version of constraintsProver128: slot 0, then key-expansion constraints
		/// outside EM mode, then encConstraints slots per output block.
		/// </summary>
		internal static void constraintsProver256(long[] z0, long[] z1, long[] z2, byte[] wBits, long[] wTags, byte[] input, byte[] output, FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int rounds = fp.getR();
			int ske = fp.getSke();
			int lke = fp.getLke();
			int lenc = fp.getLenc();
			int senc = fp.getSenc();
			int nk = lambda / 32;
			int nst = fp.getNst();
			int encConstraints = 3 * senc / 2;
			int blockBits = 32 * nst;
			int numBlocks = (lambda + blockBits - 1) / blockBits;
			bool isEm = fp.isEm();
			// Slot 0 in four-long elements: zero z0, tag product in z1, bit-selected tag sum in
			// z2.
			Arrays.fill(z0, 0, 4, 0L);
			BF256.mul(z1, 0, wTags, 0, wTags, 4);
			long[] term0 = new long[4];
			long[] term1 = new long[4];
			BF256.mulBit(term0, 0, wTags, 0, (sbyte)wBits[1]);
			BF256.mulBit(term1, 0, wTags, 4, (sbyte)wBits[0]);
			BF256.add(z2, 0, term0, 0, term1, 0);
			byte[] inBits = new byte[blockBits];
			long[] inTags = new long[blockBits * 4];
			byte[] outBits = new byte[numBlocks * blockBits];
			long[] outTags = new long[numBlocks * blockBits * 4];
			byte[] rkBits = new byte[(rounds + 1) * blockBits];
			long[] rkTags = new long[(rounds + 1) * blockBits * 4];
			if (isEm)
			{
				byte[] expanded = new byte[(rounds + 1) * 4 * nk];
				// EM mode reads 4*nk bytes per round from the expanded input but only nst columns
				// of each into rkBits.
				FaestAES.expandKey(expanded, input, 0, nk, nk, rounds);
				int byteIdx = 0;
				for (int rnd = 0; rnd < rounds + 1; rnd++)
				{
					for (int col = 0; col < nst; col++)
					{
						for (int row = 0; row < 4; row++)
						{
							int value = expanded[rnd * 4 * nk + col * 4 + row];
							for (int bit = 0; bit < 8; bit++)
							{
								rkBits[8 * byteIdx + bit] = (byte)(value >> bit & 1);
							}
							byteIdx++;
						}
					}
				}
				for (int idx = 0; idx < blockBits; idx++)
				{
					inBits[idx] = wBits[idx];
					Array.Copy(wTags, idx * 4, inTags, idx * 4, 4);
				}
				for (int idx = 0; idx < blockBits; idx++)
				{
					// Public output bit XORed into the witness bit; the four-long tag is copied as
					// is.
					outBits[idx] = (byte)((wBits[idx] ^ ((output[idx / 8] >> idx % 8) & 1)) & 1);
					Array.Copy(wTags, idx * 4, outTags, idx * 4, 4);
				}
			}
			else
			{
				for (int idx = 0; idx < blockBits; idx++)
				{
					inBits[idx] = (byte)((input[idx / 8] >> idx % 8) & 1);
				}
				FaestProofPrimitives.constantToVoleProver256(inTags, blockBits);
				for (int idx = 0; idx < numBlocks * blockBits; idx++)
				{
					outBits[idx] = (byte)((output[idx / 8] >> idx % 8) & 1);
				}
				FaestProofPrimitives.constantToVoleProver256(outTags, blockBits);
				long[] keyZ1 = new long[2 * ske * 4];
				long[] keyZ2 = new long[2 * ske * 4];
				// Key-expansion constraints and round-key bits come from the witness in non-EM
				// mode.
				FaestKeyExpansion.expkeyConstraintsProver256(keyZ1, keyZ2, rkBits, rkTags, wBits, wTags, fp);
				for (int idx = 0; idx < 2 * ske; idx++)
				{
					int off = (1 + idx) * 4;
					Arrays.fill(z0, off, off + 4, 0L);
					Array.Copy(keyZ1, idx * 4, z1, off, 4);
					Array.Copy(keyZ2, idx * 4, z2, off, 4);
				}
			}
			byte[] wBlockBits = new byte[lenc];
			long[] wBlockTags = new long[lenc * 4];
			long[] encZ0 = new long[encConstraints * 4];
			long[] encZ1 = new long[encConstraints * 4];
			long[] encZ2 = new long[encConstraints * 4];
			int outOff = 0;
			for (int block = 0; block < numBlocks; block++)
			{
				for (int idx = 0; idx < lenc; idx++)
				{
					wBlockBits[idx] = wBits[lke + block * lenc + idx];
					Array.Copy(wTags, (lke + block * lenc + idx) * 4, wBlockTags, idx * 4, 4);
				}
				Arrays.fill(encZ0, 0L);
				Arrays.fill(encZ1, 0L);
				Arrays.fill(encZ2, 0L);
				// The second block flips input bit 0 and uses the second output block.
				if (block == 1)
				{
					inBits[0] = (byte)((inBits[0] ^ 1) & 1);
					outOff = blockBits;
				}
				encConstraintsProver256(encZ0, encZ1, encZ2, inBits, inTags, sliceBits(outBits, outOff, blockBits), sliceLongs(outTags, outOff * 4, blockBits * 4), wBlockBits, wBlockTags, rkBits, rkTags, fp);
				for (int idx = 0; idx < encConstraints; idx++)
				{
					// Block slot range starts after 1 + 2*ske leading slots, four longs per slot.
					int dst = (1 + 2 * ske + block * encConstraints + idx) * 4;
					int src = idx * 4;
					Array.Copy(encZ0, src, z0, dst, 4);
					Array.Copy(encZ1, src, z1, dst, 4);
					Array.Copy(encZ2, src, z2, dst, 4);
				}
			}
		}

		/// <summary>
		/// Four-long verifier counterpart of constraintsProver256, one field element per slot.
		/// </summary>
		internal static void constraintsVerifier256(long[] z, long[] wKeys, byte[] input, byte[] output, long[] delta, FaestParameters fp)
		{
			int lambda = fp.getLambda();
			int rounds = fp.getR();
			int lke = fp.getLke();
			int lenc = fp.getLenc();
			int senc = fp.getSenc();
			int ske = fp.getSke();
			int nk = lambda / 32;
			int nst = fp.getNst();
			int encConstraints = 3 * senc / 2;
			int keyConstraints = 2 * ske;
			int blockBits = 32 * nst;
			int numBlocks = (lambda + blockBits - 1) / blockBits;
			bool isEm = fp.isEm();
			long[] first = new long[4];
			BF256.mul(first, 0, wKeys, 0, wKeys, 4);
			// Slot 0 is delta · key0 · key1 over four-long elements.
			BF256.mul(z, 0, delta, 0, first, 0);
			long[] rkKeys = new long[(rounds + 1) * blockBits * 4];
			long[] inKeys = new long[blockBits * 4];
			long[] outKeys = new long[numBlocks * blockBits * 4];
			if (isEm)
			{
				byte[] expanded = new byte[(rounds + 1) * 4 * nk];
				FaestAES.expandKey(expanded, input, 0, nk, nk, rounds);
				int byteIdx = 0;
				for (int rnd = 0; rnd < rounds + 1; rnd++)
				{
					for (int col = 0; col < nst; col++)
					{
						for (int row = 0; row < 4; row++)
						{
							int value = expanded[rnd * 4 * nk + col * 4 + row];
							for (int bit = 0; bit < 8; bit++)
							{
								// Public round-key bit b gives key b · delta.
								BF256.mulBit(rkKeys, (8 * byteIdx + bit) * 4, delta, 0, value >> bit & 1);
							}
							byteIdx++;
						}
					}
				}
				for (int idx = 0; idx < blockBits; idx++)
				{
					Array.Copy(wKeys, idx * 4, inKeys, idx * 4, 4);
					int outBit = (output[idx / 8] >> idx % 8) & 1;
					long[] masked = new long[4];
					BF256.mulBit(masked, 0, delta, 0, outBit);
					// Output keys get outBit · delta added to the witness key, matching the
					// prover's XOR.
					BF256.add(outKeys, idx * 4, wKeys, idx * 4, masked, 0);
				}
			}
			else
			{
				FaestProofPrimitives.constantToVoleVerifier256(inKeys, input, delta, blockBits);
				FaestProofPrimitives.constantToVoleVerifier256(outKeys, output, delta, numBlocks * blockBits);
				long[] keyZ = new long[2 * ske * 4];
				FaestKeyExpansion.expkeyConstraintsVerifier256(keyZ, rkKeys, wKeys, delta, fp);
				for (int idx = 0; idx < keyConstraints; idx++)
				{
					// Each key-expansion value times delta fills slots 1 to keyConstraints.
					BF256.mul(z, (1 + idx) * 4, delta, 0, keyZ, idx * 4);
				}
			}
			long[] wBlockKeys = new long[lenc * 4];
			long[] encZ = new long[encConstraints * 4];
			int outOff = 0;
			for (int block = 0; block < numBlocks; block++)
			{
				for (int idx = 0; idx < lenc; idx++)
				{
					Array.Copy(wKeys, (lke + block * lenc + idx) * 4, wBlockKeys, idx * 4, 4);
				}
				Arrays.fill(encZ, 0L);
				if (block == 1)
				{
					// Adding delta to input key 0 mirrors the prover flipping input bit 0 for the
					// second block.
					BF256.addInPlace(inKeys, 0, delta, 0);
					outOff = blockBits;
				}
				encConstraintsVerifier256(encZ, inKeys, sliceLongs(outKeys, outOff * 4, blockBits * 4), wBlockKeys, rkKeys, delta, fp);
				for (int idx = 0; idx < encConstraints; idx++)
				{
					// Same slot formula as the prover side, four longs per slot.
					int dst = (1 + keyConstraints + block * encConstraints + idx) * 4;
					int src = idx * 4;
					Array.Copy(encZ, src, z, dst, 4);
				}
			}
		}
	}
}
