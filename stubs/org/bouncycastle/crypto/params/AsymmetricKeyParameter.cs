// Stand-in for BouncyCastle-Java's AsymmetricKeyParameter: the base of public and private key parameters.
namespace org.bouncycastle.crypto.@params
{
	public class AsymmetricKeyParameter : global::java.lang.Object, global::org.bouncycastle.crypto.CipherParameters
	{
		// privateKey tells a private key from a public one; nothing here reads it yet.
		public AsymmetricKeyParameter(bool privateKey)
		{
		}
	}
}
