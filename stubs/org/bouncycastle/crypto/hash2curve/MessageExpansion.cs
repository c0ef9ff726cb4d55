// Stand-in for BouncyCastle-Java's hash-to-curve expand_message interface (RFC 9380 section 5.3).
namespace org.bouncycastle.crypto.hash2curve
{
	public interface MessageExpansion
	{
		byte[] expandMessage(byte[] msg, byte[] dst, int lenInBytes);
	}
}
