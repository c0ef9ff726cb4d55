// Stand-in for BouncyCastle-Java's org.bouncycastle.util.encoders.Hex: hexadecimal decoding, handing on to BouncyCastle.Cryptography's Hex.
namespace org.bouncycastle.util.encoders
{
	public static class Hex
	{
		// Only hex digits, in pairs; anything else is refused.
		public static byte[] decodeStrict(string str)
		{
			try
			{
				return global::Org.BouncyCastle.Utilities.Encoders.Hex.DecodeStrict(str);
			}
			catch (global::System.Exception e) when (!(e is global::java.lang.Throwable))
			{
				throw new global::java.lang.IllegalArgumentException("invalid hex string: " + e.Message, e);
			}
		}

		// Lowercase hex of the whole array.
		public static string toHexString(byte[] data)
		{
			return toHexString(data, 0, data.Length);
		}

		public static string toHexString(byte[] data, int off, int length)
		{
			return global::Org.BouncyCastle.Utilities.Encoders.Hex.ToHexString(data, off, length);
		}
	}
}
