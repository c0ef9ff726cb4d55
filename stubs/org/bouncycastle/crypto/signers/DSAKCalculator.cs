// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.DSAKCalculator: the marker of a nonce (k) calculator for DSA-style signers.
namespace org.bouncycastle.crypto.signers
{
	public interface DSAKCalculator
	{
	}
}
