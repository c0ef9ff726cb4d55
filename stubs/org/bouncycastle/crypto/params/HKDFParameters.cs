// Stand-in for BouncyCastle-Java's HKDF parameters: input keying material, salt and info.
namespace org.bouncycastle.crypto.@params
{
	public class HKDFParameters : global::java.lang.Object
	{
		internal readonly byte[] ikm;

		internal readonly byte[] salt;

		internal readonly byte[] info;

		public HKDFParameters(byte[] ikm, byte[] salt, byte[] info)
		{
			this.ikm = global::org.bouncycastle.util.Arrays.clone(ikm);
			this.salt = global::org.bouncycastle.util.Arrays.clone(salt);
			this.info = global::org.bouncycastle.util.Arrays.clone(info);
		}
	}
}
