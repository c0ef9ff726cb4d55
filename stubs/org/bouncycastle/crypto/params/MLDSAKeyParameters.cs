// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.MLDSAKeyParameters: the base of ML-DSA keys, with their parameter set.
namespace org.bouncycastle.crypto.@params
{
	public class MLDSAKeyParameters : AsymmetricKeyParameter
	{
		private readonly MLDSAParameters @params;

		public MLDSAKeyParameters(bool isPrivate, MLDSAParameters @params)
			: base(isPrivate)
		{
			this.@params = @params;
		}

		public virtual MLDSAParameters getParameters()
		{
			return @params;
		}
	}
}
