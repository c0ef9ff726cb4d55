// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.DSAEncoding: the marker of a wire form of DSA-style (r, s) signatures.
namespace org.bouncycastle.crypto.signers
{
	public interface DSAEncoding
	{
	}
}
