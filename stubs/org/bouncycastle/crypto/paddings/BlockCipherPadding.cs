// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.paddings.BlockCipherPadding: a padding scheme, handed on to BouncyCastle.Cryptography's IBlockCipherPadding.
namespace org.bouncycastle.crypto.paddings
{
	public interface BlockCipherPadding
	{
		// The BouncyCastle.Cryptography padding doing the work.
		internal global::Org.BouncyCastle.Crypto.Paddings.IBlockCipherPadding bcPadding();
	}
}
