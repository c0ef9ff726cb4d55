// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.BlockCipher: a block cipher engine, handed on to BouncyCastle.Cryptography's IBlockCipher.
namespace org.bouncycastle.crypto
{
	public interface BlockCipher
	{
		// The BouncyCastle.Cryptography engine doing the work.
		internal global::Org.BouncyCastle.Crypto.IBlockCipher bcCipher();
	}
}
