// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.signers.MLDSASigner: ML-DSA (FIPS 204) with the key's parameter set, handing on to BouncyCastle.Cryptography's MLDsaSigner.
namespace org.bouncycastle.crypto.signers
{
	using BcCrypto = global::Org.BouncyCastle.Crypto;

	public class MLDSASigner : BouncyCastleSigner
	{
		public MLDSASigner()
		{
		}

		// Hedged (randomised) signing, as BouncyCastle-Java's default.
		internal override BcCrypto.ISigner createSigner(BcCrypto.ICipherParameters key)
		{
			if (!(key is BcCrypto.Parameters.MLDsaKeyParameters k))
			{
				throw new global::java.lang.IllegalArgumentException("ML-DSA key expected");
			}
			return new BcCrypto.Signers.MLDsaSigner(k.Parameters, false);
		}
	}
}
