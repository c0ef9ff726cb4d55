// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ParametersWithID: parameters paired with a user identity.
namespace org.bouncycastle.crypto.@params
{
	public class ParametersWithID : global::java.lang.Object, global::org.bouncycastle.crypto.CipherParameters
	{
		private readonly global::org.bouncycastle.crypto.CipherParameters parameters;

		private readonly byte[] id;

		public ParametersWithID(global::org.bouncycastle.crypto.CipherParameters parameters, byte[] id)
		{
			this.parameters = parameters;
			this.id = id;
		}

		public virtual byte[] getID()
		{
			return id;
		}

		public virtual global::org.bouncycastle.crypto.CipherParameters getParameters()
		{
			return parameters;
		}
	}
}
