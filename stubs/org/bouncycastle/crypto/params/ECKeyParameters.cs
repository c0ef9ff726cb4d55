// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ECKeyParameters: the base of elliptic-curve keys, with their domain.
namespace org.bouncycastle.crypto.@params
{
	public class ECKeyParameters : AsymmetricKeyParameter
	{
		private readonly ECDomainParameters parameters;

		protected ECKeyParameters(bool isPrivate, ECDomainParameters parameters)
			: base(isPrivate)
		{
			if (parameters == null)
			{
				throw new global::java.lang.NullPointerException("'parameters' cannot be null");
			}
			this.parameters = parameters;
		}

		public virtual ECDomainParameters getParameters()
		{
			return parameters;
		}
	}
}
