// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.MLDSAParameters: the ML-DSA parameter sets of FIPS 204, by name.
namespace org.bouncycastle.crypto.@params
{
	public class MLDSAParameters : global::java.lang.Object
	{
		public static readonly MLDSAParameters ml_dsa_44 = new MLDSAParameters("ML-DSA-44");

		public static readonly MLDSAParameters ml_dsa_65 = new MLDSAParameters("ML-DSA-65");

		public static readonly MLDSAParameters ml_dsa_87 = new MLDSAParameters("ML-DSA-87");

		private readonly string name;

		private MLDSAParameters(string name)
		{
			this.name = name;
		}

		public virtual string getName()
		{
			return name;
		}
	}
}
