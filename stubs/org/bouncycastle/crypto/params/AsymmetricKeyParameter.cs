// Stand-in for BouncyCastle-Java's AsymmetricKeyParameter: the base of public and private key parameters.
namespace org.bouncycastle.crypto.@params
{
	public class AsymmetricKeyParameter : global::java.lang.Object, global::org.bouncycastle.crypto.CipherParameters
	{
		private readonly bool privateKey;

		public AsymmetricKeyParameter(bool privateKey)
		{
			this.privateKey = privateKey;
		}

		public virtual bool isPrivate()
		{
			return privateKey;
		}
	}
}
