// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.CryptoServicesRegistrar: the default source of randomness.
namespace org.bouncycastle.crypto
{
	public static class CryptoServicesRegistrar
	{
		// The caller's random when given, else a new system SecureRandom.
		public static global::java.security.SecureRandom getSecureRandom(global::java.security.SecureRandom secureRandom)
		{
			return secureRandom ?? new global::java.security.SecureRandom();
		}
	}
}
