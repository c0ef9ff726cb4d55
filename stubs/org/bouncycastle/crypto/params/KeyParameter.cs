// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.KeyParameter: a symmetric key, copied in.
namespace org.bouncycastle.crypto.@params
{
	public class KeyParameter : global::java.lang.Object, global::org.bouncycastle.crypto.CipherParameters
	{
		private readonly byte[] key;

		public KeyParameter(byte[] key)
		{
			this.key = (byte[])key.Clone();
		}

		public virtual byte[] getKey()
		{
			return key;
		}
	}
}
