// Stand-in for BouncyCastle-Java's SavableDigest: the type SHA256Digest.newInstance() hands back.
namespace org.bouncycastle.crypto.digests
{
	public interface SavableDigest : global::org.bouncycastle.crypto.ExtendedDigest
	{
	}
}
