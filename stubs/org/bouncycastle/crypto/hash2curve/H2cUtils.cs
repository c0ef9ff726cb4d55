// Stand-in for BouncyCastle-Java's hash-to-curve helpers: RFC 8017 / RFC 9380 octet-string conversions.
namespace org.bouncycastle.crypto.hash2curve
{
	public class H2cUtils : global::java.lang.Object
	{
		private H2cUtils()
		{
		}

		// OS2IP: the big-endian bytes as a non-negative integer.
		public static global::java.math.BigInteger os2ip(byte[] octets)
		{
			return new global::java.math.BigInteger(1, octets);
		}
	}
}
