// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.DSADigestSigner: a DSA-style signer over a digest of the message, handing on to BouncyCastle.Cryptography's DsaDigestSigner.
namespace org.bouncycastle.crypto.signers
{
	using BcCrypto = global::Org.BouncyCastle.Crypto;

	public class DSADigestSigner : BouncyCastleSigner
	{
		private readonly DSA dsa;

		private readonly Digest digest;

		private readonly DSAEncoding encoding;

		public DSADigestSigner(DSA dsa, Digest digest, DSAEncoding encoding)
		{
			this.dsa = dsa;
			this.digest = digest;
			this.encoding = encoding;
		}

		internal override BcCrypto.ISigner createSigner(BcCrypto.ICipherParameters key)
		{
			return new BcCrypto.Signers.DsaDigestSigner(((BouncyCastleForm<BcCrypto.IDsa>)dsa).toBouncyCastle(), ((BouncyCastleForm<BcCrypto.IDigest>)digest).toBouncyCastle(), ((BouncyCastleForm<BcCrypto.Signers.IDsaEncoding>)encoding).toBouncyCastle());
		}
	}
}
