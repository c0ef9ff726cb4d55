// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.ECDSASigner: ECDSA with a nonce calculator, handing on to BouncyCastle.Cryptography's ECDsaSigner.
namespace org.bouncycastle.crypto.signers
{
	using BcCrypto = global::Org.BouncyCastle.Crypto;

	public class ECDSASigner : global::java.lang.Object, DSA, BouncyCastleForm<BcCrypto.IDsa>
	{
		private readonly DSAKCalculator kCalculator;

		public ECDSASigner(DSAKCalculator kCalculator)
		{
			this.kCalculator = kCalculator;
		}

		BcCrypto.IDsa BouncyCastleForm<BcCrypto.IDsa>.toBouncyCastle()
		{
			return new BcCrypto.Signers.ECDsaSigner(((BouncyCastleForm<BcCrypto.Signers.IDsaKCalculator>)kCalculator).toBouncyCastle());
		}
	}
}
