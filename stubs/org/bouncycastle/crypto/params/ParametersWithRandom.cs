// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ParametersWithRandom: parameters paired with the random source to use.
namespace org.bouncycastle.crypto.@params
{
	public class ParametersWithRandom : global::java.lang.Object, global::org.bouncycastle.crypto.CipherParameters
	{
		private readonly global::java.security.SecureRandom random;

		private readonly global::org.bouncycastle.crypto.CipherParameters parameters;

		public ParametersWithRandom(global::org.bouncycastle.crypto.CipherParameters parameters, global::java.security.SecureRandom random)
		{
			// A null random stays null here; BouncyCastle-Java substitutes its default
			// SecureRandom.
			this.random = random;
			this.parameters = parameters;
		}

		public virtual global::java.security.SecureRandom getRandom()
		{
			return random;
		}

		public virtual global::org.bouncycastle.crypto.CipherParameters getParameters()
		{
			return parameters;
		}
	}
}
