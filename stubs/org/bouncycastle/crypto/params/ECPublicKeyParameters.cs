// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ECPublicKeyParameters: an EC public point with its domain parameters.
namespace org.bouncycastle.crypto.@params
{
	public class ECPublicKeyParameters : AsymmetricKeyParameter
	{
		private readonly global::org.bouncycastle.math.ec.ECPoint q;

		private readonly ECDomainParameters parameters;

		public ECPublicKeyParameters(global::org.bouncycastle.math.ec.ECPoint q, ECDomainParameters parameters)
			: base(false)
		{
			this.q = q.normalize();
			this.parameters = parameters;
		}

		public virtual ECDomainParameters getParameters()
		{
			return parameters;
		}
	}
}
