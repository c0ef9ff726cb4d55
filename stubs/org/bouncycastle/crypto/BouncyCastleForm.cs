// Hand-off of a crypto stand-in (key, digest, DSA part) to the BouncyCastle.Cryptography object that does its work.
namespace org.bouncycastle.crypto
{
	internal interface BouncyCastleForm<T>
	{
		T toBouncyCastle();
	}
}
