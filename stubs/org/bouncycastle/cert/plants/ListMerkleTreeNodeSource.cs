// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.ListMerkleTreeNodeSource: full-subtree hashes computed from a list of entries.
namespace org.bouncycastle.cert.plants
{
	internal class ListMerkleTreeNodeSource : global::java.lang.Object, MerkleTreeNodeSource
	{
		private readonly global::java.util.List entries;

		private readonly MerkleTreeHash mth;

		// entries holds the byte[] of each entry; entry i is leaf i, hashed with hashLeaf.
		internal ListMerkleTreeNodeSource(global::java.util.List entries, MerkleTreeHash mth)
		{
			this.entries = entries;
			this.mth = mth;
		}

		internal virtual void checkCovered(long start, long end)
		{
			if (start < 0 || end <= start || end > entries.size())
			{
				throw new global::java.lang.IllegalArgumentException("Interval [" + start + ", " + end + ") is not covered by " + entries.size() + " entries");
			}
		}

		public virtual byte[] getFullSubtreeHash(long start, long end)
		{
			if (start < 0 || end <= start || end > entries.size())
			{
				return null;
			}
			if (end - start == 1)
			{
				return mth.hashLeaf((byte[])entries.get((int)start));
			}
			long mid = start + (end - start) / 2;
			return mth.hashNode(getFullSubtreeHash(start, mid), getFullSubtreeHash(mid, end));
		}
	}
}
