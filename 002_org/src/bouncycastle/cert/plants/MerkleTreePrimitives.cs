#pragma warning disable CS0108
using System;
namespace org.bouncycastle.cert.plants
{
	[global::IKVM.Attributes.SourceFile(null)]
	public partial class MerkleTreePrimitives : global::java.lang.Object
	{
		/// <summary>
		/// Recomputes the subtree root from a leaf hash and its inclusion proof, folding siblings
		/// bottom-up; throws InvalidProofException when the interval is invalid, m lies outside
		/// [start, end), or the proof length does not match the subtree shape.
		/// </summary>
		[global::IKVM.Attributes.Signature("(JJJ[BLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)[B")]
		[global::IKVM.Attributes.Throws(new string[]
		{
			"org.bouncycastle.cert.plants.InvalidProofException"
		})]
		public static byte[] evaluateSubtreeInclusionProof(long m, long start, long end, byte[] leafHash, global::java.util.List proof, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || m < start || m >= end)
			{
				global::System.Exception ex = new global::org.bouncycastle.cert.plants.InvalidProofException("Invalid subtree interval or index");
				throw ex;
			}
			// num is the leaf position inside the subtree and num2 the last position; both shift
			// right one level per proof entry, so the proof ends exactly when num2 reaches 0.
			long num = m - start;
			long num2 = end - start - 1L;
			// Cloned so the caller's leafHash is never aliased by the returned array.
			byte[] array = (byte[])leafHash.Clone();
			global::java.util.Iterator iterator = proof.iterator();
			while (true)
			{
				if (!iterator.hasNext())
				{
					break;
				}
				byte[] array2 = (byte[])iterator.next();
				// Stepping past the root means the proof holds more entries than the tree has
				// levels.
				if (num2 == 0L)
				{
					global::System.Exception ex = new global::org.bouncycastle.cert.plants.InvalidProofException("Proof too long");
					throw ex;
				}
				// A right child, or the last node of a level that has no right sibling, takes the
				// proof node on its left.
				if ((num & 1L) == 1L || num == num2)
				{
					array = mth.hashNode(array2, array);
					// Skips the levels where the node has no sibling, so the next proof entry
					// lines up with the right level.
					while ((num & 1L) == 0L)
					{
						num >>= 1;
						num2 >>= 1;
					}
				}
				else
				{
					array = mth.hashNode(array, array2);
				}
				num >>= 1;
				num2 >>= 1;
			}
			// Entries ran out before reaching the root.
			if (num2 != 0L)
			{
				global::System.Exception ex = new global::org.bouncycastle.cert.plants.InvalidProofException("Proof too short");
				throw ex;
			}
			return array;
		}

		/// <summary>
		/// Largest power of two strictly below n, for n of at least 2; e.g. n=5 gives 4 and n=8
		/// gives 4.
		/// </summary>
		private static long largestPowerOfTwoBelow(long n)
		{
			return global::java.lang.Long.highestOneBit(n - 1L);
		}

		/// <summary>
		/// True when [start, end) is a perfect binary subtree: the size is a power of two and start
		/// is a multiple of it. E.g. [4, 8) is true and [2, 6) is false.
		/// </summary>
		public static bool isFullSubtree(long start, long end)
		{
			long num = end - start;
			return start >= 0 && num > 0 && (num & (num - 1)) == 0 && (start & (num - 1)) == 0;
		}

		/// <summary>
		/// A valid subtree starts at a multiple of its size rounded up to a power of two, so [4, 7)
		/// is valid (size 3, rounded to 4) and [2, 5) is not. Any interval starting at 0 is valid.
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
			long num = end - start;
			long num2 = global::java.lang.Long.highestOneBit(num);
			if (num2 < num)
			{
				// Rounds the size up to the next power of two; on overflow num2 goes negative and
				// the num2 > 0 check rejects it.
				num2 <<= 1;
			}
			return num2 > 0 && (start & (num2 - 1)) == 0;
		}

		private static void checkRange(MerkleTreeNodeSource mtns, long start, long end)
		{
			if (mtns == null)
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

		public static byte[] computeMerkleTreeHash(MerkleTreeNodeSource mtns, long start, long end, MerkleTreeHash mth)
		{
			checkRange(mtns, start, end);
			return MerkleTreePrimitives.mth(mtns, start, end, mth);
		}

		/// <summary>
		/// Full subtrees come straight from the node source; any other interval is split at the
		/// largest power of two below its size and hashed as left then right.
		/// </summary>
		private static byte[] mth(MerkleTreeNodeSource mtns, long start, long end, MerkleTreeHash mth)
		{
			if (isFullSubtree(start, end))
			{
				byte[] fullSubtreeHash = mtns.getFullSubtreeHash(start, end);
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
			long num = largestPowerOfTwoBelow(end - start);
			return mth.hashNode(MerkleTreePrimitives.mth(mtns, start, start + num, mth), MerkleTreePrimitives.mth(mtns, start + num, end, mth));
		}

		[global::IKVM.Attributes.Signature("(JJJLorg/bouncycastle/cert/plants/MerkleTreeNodeSource;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Ljava/util/List<[B>;")]
		public static global::java.util.List generateSubtreeConsistencyProof(long start, long end, long n, MerkleTreeNodeSource mtns, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || end > n)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid subtree interval or tree size");
				throw ex;
			}
			checkRange(mtns, 0L, n);
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			// isStart is true while the target subtree is still the left edge of the range being
			// walked; its own hash is then left out of the proof, since the verifier already holds
			// it as oldRoot.
			subtreeSubProof(start, end, mtns, 0L, n, isStart: true, mth, arrayList);
			return arrayList;
		}

		[global::IKVM.Attributes.Signature("(JJJLorg/bouncycastle/cert/plants/MerkleTreeNodeSource;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Ljava/util/List<[B>;")]
		public static global::java.util.List generateSubtreeInclusionProof(long m, long start, long end, MerkleTreeNodeSource mtns, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || m < start || m >= end)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid subtree interval or index");
				throw ex;
			}
			checkRange(mtns, start, end);
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			path(m - start, mtns, start, end, mth, arrayList);
			return arrayList;
		}

		[global::IKVM.Attributes.Signature("(JJLorg/bouncycastle/cert/plants/MerkleTreeNodeSource;JJZLorg/bouncycastle/cert/plants/MerkleTreeHash;Ljava/util/List<[B>;)V")]
		private static void subtreeSubProof(long start, long end, MerkleTreeNodeSource mtns, long offset, long size, bool isStart, MerkleTreeHash mth, global::java.util.List proof)
		{
			bool flag = isStart;
			long num = size - offset;
			// The target matches the whole current range, so recursion stops here.
			if (start == 0 && end == num)
			{
				if (!flag)
				{
					proof.add(MerkleTreePrimitives.mth(mtns, offset, size, mth));
				}
				return;
			}
			long num2 = largestPowerOfTwoBelow(num);
			if (end <= num2)
			{
				subtreeSubProof(start, end, mtns, offset, offset + num2, flag, mth, proof);
				proof.add(MerkleTreePrimitives.mth(mtns, offset + num2, size, mth));
			}
			else if (num2 <= start)
			{
				subtreeSubProof(start - num2, end - num2, mtns, offset + num2, size, flag, mth, proof);
				proof.add(MerkleTreePrimitives.mth(mtns, offset, offset + num2, mth));
			}
			else
			{
				// The target spans the split. The right part is proved as a prefix of the right
				// half, which is no longer the start of the tree, and the left half is added
				// whole.
				subtreeSubProof(0L, end - num2, mtns, offset + num2, size, isStart: false, mth, proof);
				proof.add(MerkleTreePrimitives.mth(mtns, offset, offset + num2, mth));
			}
		}

		[global::IKVM.Attributes.Signature("(JLorg/bouncycastle/cert/plants/MerkleTreeNodeSource;JJLorg/bouncycastle/cert/plants/MerkleTreeHash;Ljava/util/List<[B>;)V")]
		private static void path(long m, MerkleTreeNodeSource mtns, long offset, long size, MerkleTreeHash mth, global::java.util.List proof)
		{
			long num = size - offset;
			if (num == 1)
			{
				return;
			}
			long num2 = largestPowerOfTwoBelow(num);
			if (m < num2)
			{
				path(m, mtns, offset, offset + num2, mth, proof);
				proof.add(MerkleTreePrimitives.mth(mtns, offset + num2, size, mth));
			}
			else
			{
				path(m - num2, mtns, offset + num2, size, mth, proof);
				proof.add(MerkleTreePrimitives.mth(mtns, offset, offset + num2, mth));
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
				byte[] lhs = evaluateSubtreeInclusionProof(m, start, end, leafHash, proof, mth);
				return global::org.bouncycastle.util.Arrays.areEqual(lhs, rootHash);
			}
			catch (global::org.bouncycastle.cert.plants.InvalidProofException)
			{
				return false;
			}
		}

		[global::IKVM.Attributes.Signature("(JJJ[B[BLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Z")]
		public static bool verifySubtreeConsistencyProof(long start, long end, long n, byte[] oldRoot, byte[] newRoot, global::java.util.List proof, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || end > n)
			{
				return false;
			}
			// num, num2 and num3 are the positions of the subtree's first node, its last node and
			// the tree's last node, all shifted right together one level at a time.
			long num = start;
			long num2 = end - 1L;
			long num3 = n - 1L;
			// When the subtree reaches the end of the tree, climb until it collapses to one node;
			// otherwise climb only while the subtree's last node is a right child.
			if (num2 == num3)
			{
				while (num != num2)
				{
					num >>= 1;
					num2 >>= 1;
					num3 >>= 1;
				}
			}
			else
			{
				while (num != num2 && (num2 & 1) == 1)
				{
					num >>= 1;
					num2 >>= 1;
					num3 >>= 1;
				}
			}
			byte[] array;
			byte[] array2;
			// If the subtree became a single node, that node is oldRoot itself; otherwise the
			// first proof entry seeds both running hashes.
			if (num == num2)
			{
				array = (byte[])oldRoot.Clone();
				array2 = (byte[])oldRoot.Clone();
			}
			else
			{
				if (proof.isEmpty())
				{
					return false;
				}
				array = (byte[])((byte[])proof.get(0)).Clone();
				array2 = (byte[])((byte[])proof.get(0)).Clone();
				proof = proof.subList(1, proof.size());
			}
			global::java.util.Iterator iterator = proof.iterator();
			while (iterator.hasNext())
			{
				byte[] array3 = (byte[])iterator.next();
				if (num3 == 0)
				{
					return false;
				}
				if ((num2 & 1) == 1 || num2 == num3)
				{
					// The old-root hash only absorbs left siblings that lie inside the subtree,
					// while the new-root hash absorbs every sibling.
					if (num < num2)
					{
						array = mth.hashNode(array3, array);
					}
					array2 = mth.hashNode(array3, array2);
					while ((num2 & 1) == 0)
					{
						num >>= 1;
						num2 >>= 1;
						num3 >>= 1;
					}
				}
				else
				{
					array2 = mth.hashNode(array2, array3);
				}
				num >>= 1;
				num2 >>= 1;
				num3 >>= 1;
			}
			// Entries ran out before the tree root was reached.
			if (num3 != 0L)
			{
				return false;
			}
			if (!global::org.bouncycastle.util.Arrays.areEqual(array, oldRoot) || !global::org.bouncycastle.util.Arrays.areEqual(array2, newRoot))
			{
				return false;
			}
			return true;
		}

		[global::IKVM.Attributes.Signature("(Ljava/util/List<[B>;JJLorg/bouncycastle/cert/plants/MerkleTreeHash;)[B")]
		public static byte[] computeMerkleTreeHash(global::java.util.List leaves, long start, long end, MerkleTreeHash mth)
		{
			ListMerkleTreeNodeSource listMerkleTreeNodeSource = new ListMerkleTreeNodeSource(leaves, mth);
			listMerkleTreeNodeSource.checkCovered(start, end);
			return computeMerkleTreeHash(listMerkleTreeNodeSource, start, end, mth);
		}

		[global::IKVM.Attributes.Signature("(JJJLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Ljava/util/List<[B>;")]
		public static global::java.util.List generateSubtreeInclusionProof(long m, long start, long end, global::java.util.List entries, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || m < start || m >= end)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid subtree interval or index");
				throw ex;
			}
			ListMerkleTreeNodeSource listMerkleTreeNodeSource = new ListMerkleTreeNodeSource(entries, mth);
			listMerkleTreeNodeSource.checkCovered(start, end);
			return generateSubtreeInclusionProof(m, start, end, listMerkleTreeNodeSource, mth);
		}

		[global::IKVM.Attributes.Signature("(JJJLjava/util/List<[B>;Lorg/bouncycastle/cert/plants/MerkleTreeHash;)Ljava/util/List<[B>;")]
		public static global::java.util.List generateSubtreeConsistencyProof(long start, long end, long n, global::java.util.List entries, MerkleTreeHash mth)
		{
			if (!isValidSubtree(start, end) || end > n)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid subtree interval or tree size");
				throw ex;
			}
			ListMerkleTreeNodeSource listMerkleTreeNodeSource = new ListMerkleTreeNodeSource(entries, mth);
			listMerkleTreeNodeSource.checkCovered(0L, n);
			return generateSubtreeConsistencyProof(start, end, n, listMerkleTreeNodeSource, mth);
		}

		[global::IKVM.Attributes.Signature("(JJ)Ljava/util/List<[J>;")]
		public static global::java.util.List findCoveringSubtrees(long start, long end)
		{
			if (start >= end)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid interval: start must be less than end");
				throw ex;
			}
			global::java.util.ArrayList arrayList = new global::java.util.ArrayList();
			if (end - start == 1)
			{
				arrayList.add(new long[2]
				{
					start,
					end
				});
				return arrayList;
			}
			long num = end - 1;
			long num2 = start ^ num;
			int val = 64 - global::java.lang.Long.numberOfLeadingZeros(num2) - 1;
			long num3 = (1L << val) - 1;
			long num4 = num & ~num3;
			long num5 = (start ^ -1) & num3;
			int val2;
			if (num5 == 0L)
			{
				val2 = 0;
			}
			else
			{
				val2 = 64 - global::java.lang.Long.numberOfLeadingZeros(num5);
			}
			// Rounds start down to the alignment of the left piece.
			long num6 = start & -(1L << val2);
			arrayList.add(new long[2]
			{
				num6,
				num4
			});
			arrayList.add(new long[2]
			{
				num4,
				end
			});
			return arrayList;
		}
	}
}
