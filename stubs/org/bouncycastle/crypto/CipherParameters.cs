// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.CipherParameters: the marker of keys and parameters handed to init.
namespace org.bouncycastle.crypto
{
	public interface CipherParameters
	{
	}
}
