// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.HMacDSAKCalculator: deterministic nonces (RFC 6979), handing on to BouncyCastle.Cryptography's HMacDsaKCalculator.
namespace org.bouncycastle.crypto.signers
{
	using BcCrypto = global::Org.BouncyCastle.Crypto;

	public class HMacDSAKCalculator : global::java.lang.Object, DSAKCalculator, BouncyCastleForm<BcCrypto.Signers.IDsaKCalculator>
	{
		private readonly Digest digest;

		private readonly BcCrypto.Signers.HMacDsaKCalculator calculator;

		public HMacDSAKCalculator(Digest digest)
		{
			this.digest = digest;
			calculator = new BcCrypto.Signers.HMacDsaKCalculator(((BouncyCastleForm<BcCrypto.IDigest>)digest).toBouncyCastle());
		}

		// Deterministic: nonces come from the key and the message, never from a random source.
		public virtual void init(global::java.math.BigInteger n, global::java.security.SecureRandom random)
		{
			throw new global::java.lang.IllegalStateException("Operation not supported");
		}

		public virtual global::java.math.BigInteger nextK()
		{
			return new global::java.math.BigInteger(calculator.NextK().ToByteArray());
		}

		BcCrypto.Signers.IDsaKCalculator BouncyCastleForm<BcCrypto.Signers.IDsaKCalculator>.toBouncyCastle()
		{
			return new BcCrypto.Signers.HMacDsaKCalculator(((BouncyCastleForm<BcCrypto.IDigest>)digest).toBouncyCastle());
		}
	}
}
