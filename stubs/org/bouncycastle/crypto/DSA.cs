// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.DSA: the marker of a DSA-style signer of digests (signers/ECDSASigner implements it).
namespace org.bouncycastle.crypto
{
	public interface DSA
	{
	}
}
