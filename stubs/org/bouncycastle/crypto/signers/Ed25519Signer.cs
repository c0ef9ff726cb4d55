// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.Ed25519Signer: pure Ed25519 (RFC 8032), handing on to BouncyCastle.Cryptography's Ed25519Signer.
namespace org.bouncycastle.crypto.signers
{
	using BcCrypto = global::Org.BouncyCastle.Crypto;

	public class Ed25519Signer : BouncyCastleSigner
	{
		public Ed25519Signer()
		{
		}

		internal override BcCrypto.ISigner createSigner(BcCrypto.ICipherParameters key)
		{
			return new BcCrypto.Signers.Ed25519Signer();
		}
	}
}
