// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.plants.MerkleTreeHash: the hash of a Merkle tree (bc/BcSha256MerkleTreeHash implements it).
namespace org.bouncycastle.cert.plants
{
	public interface MerkleTreeHash
	{
		global::org.bouncycastle.asn1.x509.AlgorithmIdentifier getAlgorithmIdentifier();

		int getHashSize();

		// HASH(0x00 || data).
		byte[] hashLeaf(byte[] data);

		// HASH(0x01 || left || right).
		byte[] hashNode(byte[] left, byte[] right);

		// HASH(data), no prefix.
		byte[] hashRaw(byte[] data);
	}
}
