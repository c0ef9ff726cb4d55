// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.MLDSAParameters: the ML-DSA parameter sets of FIPS 204, handing on to BouncyCastle.Cryptography's MLDsaParameters.
namespace org.bouncycastle.crypto.@params
{
	using Bc = global::Org.BouncyCastle.Crypto.Parameters;

	public class MLDSAParameters : global::java.lang.Object
	{
		public static readonly MLDSAParameters ml_dsa_44 = new MLDSAParameters("ML-DSA-44", Bc.MLDsaParameters.ml_dsa_44);

		public static readonly MLDSAParameters ml_dsa_65 = new MLDSAParameters("ML-DSA-65", Bc.MLDsaParameters.ml_dsa_65);

		public static readonly MLDSAParameters ml_dsa_87 = new MLDSAParameters("ML-DSA-87", Bc.MLDsaParameters.ml_dsa_87);

		private readonly string name;

		internal readonly Bc.MLDsaParameters parameters;

		private MLDSAParameters(string name, Bc.MLDsaParameters parameters)
		{
			this.name = name;
			this.parameters = parameters;
		}

		public virtual string getName()
		{
			return name;
		}
	}
}
