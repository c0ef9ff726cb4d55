// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.CipherParameters: the marker of anything handed to an init method.
namespace org.bouncycastle.crypto
{
	public interface CipherParameters
	{
	}
}
