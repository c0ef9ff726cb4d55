// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.HMacDSAKCalculator: deterministic nonces (RFC 6979), handing on to BouncyCastle.Cryptography's HMacDsaKCalculator.
namespace org.bouncycastle.crypto.signers
{
	using BcCrypto = global::Org.BouncyCastle.Crypto;

	public class HMacDSAKCalculator : global::java.lang.Object, DSAKCalculator, BouncyCastleForm<BcCrypto.Signers.IDsaKCalculator>
	{
		private readonly Digest digest;

		public HMacDSAKCalculator(Digest digest)
		{
			this.digest = digest;
		}

		BcCrypto.Signers.IDsaKCalculator BouncyCastleForm<BcCrypto.Signers.IDsaKCalculator>.toBouncyCastle()
		{
			return new BcCrypto.Signers.HMacDsaKCalculator(((BouncyCastleForm<BcCrypto.IDigest>)digest).toBouncyCastle());
		}
	}
}
