// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.MerkleTreeNodeSource: where MerkleTreePrimitives reads the hashes of full subtrees.
namespace org.bouncycastle.cert.plants
{
	public interface MerkleTreeNodeSource
	{
		// The hash of the full subtree [start, end) (its size a power of two, start a multiple of it), or null when
		// the source does not hold it.
		byte[] getFullSubtreeHash(long start, long end);
	}
}
