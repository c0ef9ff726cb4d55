// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.AsymmetricKeyParameter: the base of public and private keys.
namespace org.bouncycastle.crypto.@params
{
	public class AsymmetricKeyParameter : global::java.lang.Object, global::org.bouncycastle.crypto.CipherParameters
	{
		public AsymmetricKeyParameter(bool privateKey)
		{
		}
	}
}
