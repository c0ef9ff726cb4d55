// Stand-in for BouncyCastle-Java's BLS12-381 private key parameters: the secret scalar.
namespace org.bouncycastle.crypto.@params
{
	public class BLSPrivateKeyParameters : AsymmetricKeyParameter
	{
		private readonly global::java.math.BigInteger secret;

		public BLSPrivateKeyParameters(global::java.math.BigInteger secret)
			: base(true)
		{
			this.secret = secret;
		}

		public virtual global::java.math.BigInteger getSecret()
		{
			return secret;
		}
	}
}
