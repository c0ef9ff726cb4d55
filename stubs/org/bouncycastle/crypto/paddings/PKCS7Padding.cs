// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.paddings.PKCS7Padding: PKCS#7 padding (RFC 5652 section 6.3), handing on to BouncyCastle.Cryptography's Pkcs7Padding.
namespace org.bouncycastle.crypto.paddings
{
	public class PKCS7Padding : global::java.lang.Object, BlockCipherPadding
	{
		private readonly global::Org.BouncyCastle.Crypto.Paddings.Pkcs7Padding padding = new global::Org.BouncyCastle.Crypto.Paddings.Pkcs7Padding();

		public PKCS7Padding()
		{
		}

		global::Org.BouncyCastle.Crypto.Paddings.IBlockCipherPadding BlockCipherPadding.bcPadding()
		{
			return padding;
		}
	}
}
