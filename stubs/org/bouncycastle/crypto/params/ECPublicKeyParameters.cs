// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ECPublicKeyParameters: an EC public key with its domain parameters.
namespace org.bouncycastle.crypto.@params
{
	public class ECPublicKeyParameters : AsymmetricKeyParameter
	{
		private readonly ECDomainParameters parameters;

		public ECPublicKeyParameters(global::org.bouncycastle.math.ec.ECPoint q, ECDomainParameters parameters)
			: base(false)
		{
			this.parameters = parameters;
		}

		public virtual ECDomainParameters getParameters()
		{
			return parameters;
		}
	}
}
