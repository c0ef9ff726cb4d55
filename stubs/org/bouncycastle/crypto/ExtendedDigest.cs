// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.ExtendedDigest: a digest that tells its internal block size.
namespace org.bouncycastle.crypto
{
	public interface ExtendedDigest : Digest
	{
		int getByteLength();
	}
}
