// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.CipherParameters: the marker of keys and parameters given to init.
namespace org.bouncycastle.crypto
{
	public interface CipherParameters
	{
	}
}
