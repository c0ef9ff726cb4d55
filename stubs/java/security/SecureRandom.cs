// Stand-in for java.security.SecureRandom: a cryptographically strong source of random bytes, handing on to .NET's RandomNumberGenerator.
namespace java.security
{
	public class SecureRandom : global::java.lang.Object
	{
		public SecureRandom()
		{
		}

		public virtual void nextBytes(byte[] bytes)
		{
			global::System.Security.Cryptography.RandomNumberGenerator.Fill(bytes);
		}
	}
}
