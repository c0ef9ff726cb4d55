// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.PlainDSAEncoding: (r, s) as fixed-length r || s, handing on to BouncyCastle.Cryptography's PlainDsaEncoding.
namespace org.bouncycastle.crypto.signers
{
	using BcCrypto = global::Org.BouncyCastle.Crypto;

	public class PlainDSAEncoding : global::java.lang.Object, DSAEncoding, BouncyCastleForm<BcCrypto.Signers.IDsaEncoding>
	{
		public static readonly PlainDSAEncoding INSTANCE = new PlainDSAEncoding();

		BcCrypto.Signers.IDsaEncoding BouncyCastleForm<BcCrypto.Signers.IDsaEncoding>.toBouncyCastle()
		{
			return BcCrypto.Signers.PlainDsaEncoding.Instance;
		}
	}
}
