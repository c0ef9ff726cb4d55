/*
 * Computes Merkle tree hashes over leaf ranges, and builds and checks inclusion and consistency
 * proofs for subtrees. A range is hashed by splitting it at the largest power of two below its
 * size, hashing both parts recursively and joining them with MerkleTreeHash.hashNode; aligned
 * power-of-two blocks are fetched from a MerkleTreeNodeSource instead. The generators path and
 * subtreeSubProof follow that same split and append each sibling hash after their recursive call
 * returns, so proofs list hashes from the bottom of the tree upward. The verifiers replay a proof
 * in that order, shifting node positions right one level per step. The list-based overloads wrap
 * their leaves in a ListMerkleTreeNodeSource and delegate to the node-source versions.
 */
#pragma warning disable CS0108
using System;
namespace org.bouncycastle.cert.plants
{
	[global::IKVM.Attributes.SourceFile(null)]
	public partial class MerkleTreePrimitives : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("(JJJ[BLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)[B")]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"org.bouncycastle.cert.plants.InvalidProofException"
		})]
		public static byte[] evaluateSubtreeInclusionProof(long m, long start, long end, byte[] leafHash, global::java.util.List proof, MerkleTreeHash mth)
		{
			// The subtree must pass isValidSubtree and m must lie in [start, end); failures are
			// reported as InvalidProofException, which verifySubtreeInclusionProof turns into
			// false.
			if (!isValidSubtree(start, end) || m < start || m >= end)
			{
				global::System.Exception ex = new global::org.bouncycastle.cert.plants.InvalidProofException("Invalid subtree interval or index");
				throw ex;
			}
			// position is the leaf position inside the subtree and lastPosition the last position; both shift
			// right one level per proof entry, so the proof ends exactly when lastPosition reaches 0.
			long position = m - start;
			long lastPosition = end - start - 1L;
			// Cloned so that a one-leaf subtree with an empty proof returns a copy rather than the
			// caller's leafHash array.
			byte[] hash = (byte[])leafHash.Clone();
			global::java.util.Iterator iterator = proof.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				byte[] sibling = (byte[])iterator.next();
				// An entry left over after lastPosition has reached 0 means the subtree root was
				// already reached.
				if (lastPosition == 0L)
				{
					global::System.Exception ex = new global::org.bouncycastle.cert.plants.InvalidProofException("Proof too long");
					throw ex;
				}
				// An odd position, or the last node at its level, has its sibling on the left.
				// Example: subtree [0, 5) with m = 4 gives position 4 and lastPosition 4, and the
				// proof holds only the hash of [0, 4); that sibling is hashed on the left, the
				// inner loop shifts 4, 4 down to 1, 1 past the levels where the lone rightmost
				// node has no sibling, and the final shift brings both to 0.
				if ((position & 1L) == 1L || position == lastPosition)
				{
					hash = mth.hashNode(sibling, hash);
					while ((position & 1L) == 0L)
					{
						position >>= 1;
						lastPosition >>= 1;
					}
				}
				else
				{
					// Here the node is a left child with a right sibling; for m = 0 in [0, 2) this
					// gives hashNode(leaf, sibling), after which both positions are 0.
					hash = mth.hashNode(hash, sibling);
				}
				position >>= 1;
				lastPosition >>= 1;
			}
			// Running out of entries before lastPosition reaches 0 means the proof does not reach
			// the subtree root.
			if (lastPosition != 0L)
			{
				global::System.Exception ex = new global::org.bouncycastle.cert.plants.InvalidProofException("Proof too short");
				throw ex;
			}
			return hash;
		}

		/// <summary>
		/// Gives the largest power of two strictly below n for n &gt;= 2 (5 gives 4, 4 gives 2, 2
		/// gives 1), the left part's size when a range is split; n = 1 gives 0, and mth and path
		/// stop at one-leaf ranges before calling it.
		/// </summary>
		private static long largestPowerOfTwoBelow(long n)
		{
			return global::java.lang.Long.highestOneBit(n - 1L);
		}

		/// <summary>
		/// True when the range is non-empty, its size is a power of two and start is a multiple of
		/// that size: [4, 8) qualifies, [2, 6) does not because 2 &amp; 3 = 2.
		/// </summary>
		public static bool isFullSubtree(long start, long end)
		{
			long size = end - start;
			return start >= 0 && size > 0 && (size & (size - 1)) == 0 && (start & (size - 1)) == 0;
		}

		/// <summary>
		/// A range starting at 0 is valid at any positive size; otherwise start must be a multiple
		/// of the size rounded up to a power of two. Example: [8, 13) has size 5, rounded to 8, and
		/// 8 &amp; 7 = 0, so it is valid; [4, 9) also rounds to 8, but 4 &amp; 7 = 4, so it is not.
		/// </summary>
		public static bool isValidSubtree(long start, long end)
		{
			if (start < 0 || end <= start)
			{
				return false;
			}
			if (start == 0)
			{
				return true;
			}
			long size = end - start;
			long roundedSize = global::java.lang.Long.highestOneBit(size);
			if (roundedSize < size)
			{
				// Rounds the size up to the next power of two; on overflow roundedSize goes negative and
				// the roundedSize > 0 check rejects it.
				roundedSize <<= 1;
			}
			return roundedSize > 0 && (start & (roundedSize - 1)) == 0;
		}

		/// <summary>
		/// Throws IllegalArgumentException for a null node source and for any interval that is
		/// empty or starts below 0.
		/// </summary>
		private static void checkRange(MerkleTreeNodeSource nodes, long start, long end)
		{
			if (nodes == null)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("nodes must not be null");
				throw ex;
			}
			if (start < 0 || end <= start)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("Interval [").append(start).append(", ")
					.append(end)
					.append(") is empty")
					.toString());
				throw ex;
			}
		}

		/// <summary>
		/// Validates the interval once; the recursion in mth does not repeat these checks.
		/// </summary>
		public static byte[] computeMerkleTreeHash(MerkleTreeNodeSource nodes, long start, long end, MerkleTreeHash mth)
		{
			checkRange(nodes, start, end);
			return MerkleTreePrimitives.mth(nodes, start, end, mth);
		}

		private static byte[] mth(MerkleTreeNodeSource nodes, long start, long end, MerkleTreeHash mth)
		{
			// Aligned power-of-two blocks, single leaves included, come straight from the node
			// source, and a null answer is treated as an error rather than computed.
			if (isFullSubtree(start, end))
			{
				byte[] fullSubtreeHash = nodes.getFullSubtreeHash(start, end);
				if (fullSubtreeHash == null)
				{
					global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("Node source returned no hash for [").append(start).append(", ")
						.append(end)
						.append(")")
						.toString());
					throw ex;
				}
				return fullSubtreeHash;
			}
			// Other ranges split at the largest power of two below their size, e.g. [0, 5) becomes
			// hashNode(mth[0, 4), mth[4, 5)); both halves there are full subtrees, so the
			// recursion ends after one level.
			long leftSize = largestPowerOfTwoBelow(end - start);
			return mth.hashNode(MerkleTreePrimitives.mth(nodes, start, start + leftSize, mth), MerkleTreePrimitives.mth(nodes, start + leftSize, end, mth));
		}

		[global::IKVM.Attributes.Signature("(JJJLorg/bouncycastle/cert/plants/MerkleTreeNodeSource;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Ljava/util/List<[B>;")]
		public static global::java.util.List generateSubtreeConsistencyProof(long start, long end, long n, MerkleTreeNodeSource nodes, MerkleTreeHash mth)
		{
			// The subtree must be valid and end within a tree of n leaves, and the node source is
			// then checked over the whole tree [0, n).
			if (!isValidSubtree(start, end) || end > n)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid subtree interval or tree size");
				throw ex;
			}
			checkRange(nodes, 0L, n);
			global::java.util.ArrayList proof = new global::java.util.ArrayList();
			// Recursion starts at the whole tree with isStart true, so a subtree that is itself
			// one whole node contributes no hash; the verifier starts from the old root in that
			// case.
			subtreeSubProof(start, end, nodes, 0L, n, isStart: true, mth, proof);
			return proof;
		}

		[global::IKVM.Attributes.Signature("(JJJLorg/bouncycastle/cert/plants/MerkleTreeNodeSource;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Ljava/util/List<[B>;")]
		public static global::java.util.List generateSubtreeInclusionProof(long m, long start, long end, MerkleTreeNodeSource nodes, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || m < start || m >= end)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid subtree interval or index");
				throw ex;
			}
			// The node source is checked only over [start, end), the span path reads from, and
			// path receives m relative to start.
			checkRange(nodes, start, end);
			global::java.util.ArrayList proof = new global::java.util.ArrayList();
			path(m - start, nodes, start, end, mth, proof);
			return proof;
		}

		[global::IKVM.Attributes.Signature("(JJLorg/bouncycastle/cert/plants/MerkleTreeNodeSource;JJZLorg/bouncycastle/cert/plants/MerkleTreeHash;Ljava/util/List<[B>;)V")]
		private static void subtreeSubProof(long start, long end, MerkleTreeNodeSource nodes, long offset, long size, bool isStart, MerkleTreeHash mth, global::java.util.List proof)
		{
			// start and end are relative to offset while size is the absolute end of the current
			// range, so rangeSize is its leaf count.
			long rangeSize = size - offset;
			// The subtree fills the current range: its hash is emitted unless isStart is still
			// set, in which case the verifier already holds it as the old root.
			if (start == 0 && end == rangeSize)
			{
				if (!isStart)
				{
					proof.add(MerkleTreePrimitives.mth(nodes, offset, size, mth));
				}
				return;
			}
			// Example: start 0, end 4, n 6 gives leftSize 4 and end <= 4, so recursion on [0, 4)
			// hits the whole-range case with isStart true and adds nothing, then the hash of [4,
			// 6) is appended, giving a one-entry proof.
			long leftSize = largestPowerOfTwoBelow(rangeSize);
			if (end <= leftSize)
			{
				subtreeSubProof(start, end, nodes, offset, offset + leftSize, isStart, mth, proof);
				proof.add(MerkleTreePrimitives.mth(nodes, offset + leftSize, size, mth));
			}
			else if (leftSize <= start)
			{
				subtreeSubProof(start - leftSize, end - leftSize, nodes, offset + leftSize, size, isStart, mth, proof);
				proof.add(MerkleTreePrimitives.mth(nodes, offset, offset + leftSize, mth));
			}
			else
			{
				// The subtree straddles the split: only its right part is followed further,
				// rebased to start at 0 with isStart false so that part's hash is emitted, and the
				// left half's hash follows it.
				subtreeSubProof(0L, end - leftSize, nodes, offset + leftSize, size, isStart: false, mth, proof);
				proof.add(MerkleTreePrimitives.mth(nodes, offset, offset + leftSize, mth));
			}
		}

		[global::IKVM.Attributes.Signature("(JLorg/bouncycastle/cert/plants/MerkleTreeNodeSource;JJLorg/bouncycastle/cert/plants/MerkleTreeHash;Ljava/util/List<[B>;)V")]
		private static void path(long m, MerkleTreeNodeSource nodes, long offset, long size, MerkleTreeHash mth, global::java.util.List proof)
		{
			// m is relative to offset and size is the absolute end; a one-leaf range is the leaf
			// itself and adds nothing.
			long rangeSize = size - offset;
			if (rangeSize == 1)
			{
				return;
			}
			// The leaf's side is recursed into first and the other side's hash appended
			// afterwards. Example: m 4 in [0, 5) recurses into [4, 5), which adds nothing, then
			// appends the hash of [0, 4).
			long leftSize = largestPowerOfTwoBelow(rangeSize);
			if (m < leftSize)
			{
				path(m, nodes, offset, offset + leftSize, mth, proof);
				proof.add(MerkleTreePrimitives.mth(nodes, offset + leftSize, size, mth));
			}
			else
			{
				path(m - leftSize, nodes, offset + leftSize, size, mth, proof);
				proof.add(MerkleTreePrimitives.mth(nodes, offset, offset + leftSize, mth));
			}
		}

		public MerkleTreePrimitives()
		{
		}

		[global::IKVM.Attributes.Signature("(JJJ[B[BLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Z")]
		public static bool verifySubtreeInclusionProof(long m, long start, long end, byte[] leafHash, byte[] rootHash, global::java.util.List proof, MerkleTreeHash mth)
		{
			try
			{
				// Both an InvalidProofException from evaluation and a root mismatch yield false.
				return global::org.bouncycastle.util.Arrays.areEqual(evaluateSubtreeInclusionProof(m, start, end, leafHash, proof, mth), rootHash);
			}
			catch (global::org.bouncycastle.cert.plants.InvalidProofException)
			{
				return false;
			}
		}

		[global::IKVM.Attributes.Signature("(JJJ[B[BLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Z")]
		public static bool verifySubtreeConsistencyProof(long start, long end, long n, byte[] oldRoot, byte[] newRoot, global::java.util.List proof, MerkleTreeHash mth)
		{
			// Invalid input yields false here, whereas the generators throw.
			if (!isValidSubtree(start, end) || end > n)
			{
				return false;
			}
			// subtreeFirst, subtreeLast and treeLast are the positions of the subtree's first node, its last node and
			// the tree's last node, all shifted right together one level at a time.
			long subtreeFirst = start;
			long subtreeLast = end - 1L;
			long treeLast = n - 1L;
			// Drops the levels where the subtree's node combines upward without proof data: if the
			// subtree ends at the tree's end, positions shift until it is a single node, otherwise
			// they shift while its last node is a right child. Example: start 0, end 4, n 6 goes
			// from 0, 3, 5 to 0, 1, 2 and then 0, 0, 1.
			if (subtreeLast == treeLast)
			{
				while (subtreeFirst != subtreeLast)
				{
					subtreeFirst >>= 1;
					subtreeLast >>= 1;
					treeLast >>= 1;
				}
			}
			else
			{
				while (subtreeFirst != subtreeLast && (subtreeLast & 1) == 1)
				{
					subtreeFirst >>= 1;
					subtreeLast >>= 1;
					treeLast >>= 1;
				}
			}
			byte[] oldHash;
			byte[] newHash;
			// A subtree already reduced to one node starts both hashes from oldRoot; otherwise the
			// first proof entry is that node's hash and the remaining entries form the path.
			if (subtreeFirst == subtreeLast)
			{
				oldHash = (byte[])oldRoot.Clone();
				newHash = (byte[])oldRoot.Clone();
			}
			else
			{
				if (proof.isEmpty())
				{
					return false;
				}
				oldHash = (byte[])((byte[])proof.get(0)).Clone();
				newHash = (byte[])((byte[])proof.get(0)).Clone();
				proof = proof.subList(1, proof.size());
			}
			global::java.util.Iterator iterator = proof.iterator();
			while (iterator.hasNext())
			{
				byte[] sibling = (byte[])iterator.next();
				if (treeLast == 0)
				{
					return false;
				}
				// Sibling on the left: the old hash absorbs it only while the subtree still spans
				// more than one node at this level, the new hash always does, and the inner loop
				// then skips levels where the node has no right sibling.
				if ((subtreeLast & 1) == 1 || subtreeLast == treeLast)
				{
					if (subtreeFirst < subtreeLast)
					{
						oldHash = mth.hashNode(sibling, oldHash);
					}
					newHash = mth.hashNode(sibling, newHash);
					while ((subtreeLast & 1) == 0)
					{
						subtreeFirst >>= 1;
						subtreeLast >>= 1;
						treeLast >>= 1;
					}
				}
				else
				{
					// A right sibling lies beyond the old subtree, so only the new hash takes it;
					// in the example above, positions 0, 0, 1 put the hash of [4, 6) on the right,
					// giving the six-leaf root, and all positions reach 0.
					newHash = mth.hashNode(newHash, sibling);
				}
				subtreeFirst >>= 1;
				subtreeLast >>= 1;
				treeLast >>= 1;
			}
			// Tree levels left over mean the proof was too short; after that both recomputed roots
			// must match the given ones.
			if (treeLast != 0L)
			{
				return false;
			}
			if (!global::org.bouncycastle.util.Arrays.areEqual(oldHash, oldRoot) || !global::org.bouncycastle.util.Arrays.areEqual(newHash, newRoot))
			{
				return false;
			}
			return true;
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/List<[B>;JJLorg/bouncycastle/cert/plants/MerkleTreeHash;)[B")]
		public static byte[] computeMerkleTreeHash(global::java.util.List leaves, long start, long end, MerkleTreeHash mth)
		{
			// The leaf list is wrapped in a ListMerkleTreeNodeSource, and checkCovered is called
			// on the range before any hashing.
			ListMerkleTreeNodeSource nodes = new ListMerkleTreeNodeSource(leaves, mth);
			nodes.checkCovered(start, end);
			return computeMerkleTreeHash(nodes, start, end, mth);
		}

		[global::IKVM.Attributes.Signature("(JJJLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Ljava/util/List<[B>;")]
		public static global::java.util.List generateSubtreeInclusionProof(long m, long start, long end, global::java.util.List entries, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || m < start || m >= end)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid subtree interval or index");
				throw ex;
			}
			ListMerkleTreeNodeSource nodes = new ListMerkleTreeNodeSource(entries, mth);
			nodes.checkCovered(start, end);
			return generateSubtreeInclusionProof(m, start, end, nodes, mth);
		}

		[global::IKVM.Attributes.Signature("(JJJLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Ljava/util/List<[B>;")]
		public static global::java.util.List generateSubtreeConsistencyProof(long start, long end, long n, global::java.util.List entries, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || end > n)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid subtree interval or tree size");
				throw ex;
			}
			ListMerkleTreeNodeSource nodes = new ListMerkleTreeNodeSource(entries, mth);
			// checkCovered is applied to the whole tree [0, n), because the consistency proof
			// reads nodes across the entire tree.
			nodes.checkCovered(0L, n);
			return generateSubtreeConsistencyProof(start, end, n, nodes, mth);
		}

		[global::IKVM.Attributes.Signature("(JJ)Ljava/util/List<[J>;")]
		public static global::java.util.List findCoveringSubtrees(long start, long end)
		{
			// Returns long[2] pairs of [start, end); a one-leaf range comes back unchanged and any
			// larger range as exactly two pairs.
			if (start >= end)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid interval: start must be less than end");
				throw ex;
			}
			global::java.util.ArrayList result = new global::java.util.ArrayList();
			if (end - start == 1)
			{
				result.add(new long[2]
				{
					start,
					end
				});
				return result;
			}
			// splitBit is the highest bit where start and the last leaf differ, and split clears
			// the bits below it in last; the left pair starts at start rounded down to a multiple
			// of 2^alignmentBits, so it may begin before start. Example: start 5, end 12: last 11,
			// 5 ^ 11 = 14, splitBit 3, split 8, leftSpan 2, alignmentBits 2, leftStart 4, giving
			// [4, 8) and [8, 12).
			long last = end - 1;
			long differingBits = start ^ last;
			int splitBit = 64 - global::java.lang.Long.numberOfLeadingZeros(differingBits) - 1;
			long lowMask = (1L << splitBit) - 1;
			long split = last & ~lowMask;
			long leftSpan = (start ^ -1) & lowMask;
			int alignmentBits;
			// leftSpan is 0 when start's bits below splitBit are all ones: start 7, end 10 gives
			// [7, 8) and [8, 10) with no rounding.
			if (leftSpan == 0L)
			{
				alignmentBits = 0;
			}
			else
			{
				alignmentBits = 64 - global::java.lang.Long.numberOfLeadingZeros(leftSpan);
			}
			long leftStart = start & -(1L << alignmentBits);
			result.add(new long[2]
			{
				leftStart,
				split
			});
			result.add(new long[2]
			{
				split,
				end
			});
			return result;
		}
	}
}
