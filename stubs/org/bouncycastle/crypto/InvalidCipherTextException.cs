// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.InvalidCipherTextException: a ciphertext that fails its checks (tag, padding, length).
namespace org.bouncycastle.crypto
{
	public class InvalidCipherTextException : CryptoException
	{
		public InvalidCipherTextException(string message)
			: base(message)
		{
		}

		public InvalidCipherTextException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
