// Stand-in for sshj's KeyAlgorithm: the public-key algorithm name a key signs with (RFC 8332: rsa-sha2-256/512).
namespace com.branemex.sshj.key
{
	public class KeyAlgorithm : global::java.lang.Object
	{
		private readonly string keyAlgorithm;

		public KeyAlgorithm(string keyAlgorithm)
		{
			this.keyAlgorithm = keyAlgorithm;
		}

		public virtual string getKeyAlgorithm()
		{
			return keyAlgorithm;
		}
	}
}
