// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.CryptoException: a failure inside a cryptographic operation.
namespace org.bouncycastle.crypto
{
	public class CryptoException : global::java.lang.Exception
	{
		public CryptoException(string message)
			: base(message)
		{
		}

		public CryptoException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
