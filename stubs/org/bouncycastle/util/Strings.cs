// Stand-in for BouncyCastle-Java's org.bouncycastle.util.Strings: UTF-8 conversions.
namespace org.bouncycastle.util
{
	public static class Strings
	{
		// Malformed input is refused rather than replaced.
		public static string fromUTF8ByteArray(byte[] bytes, int off, int length)
		{
			try
			{
				return new global::System.Text.UTF8Encoding(false, true).GetString(bytes, off, length);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalStateException("invalid UTF-8 input", e);
			}
		}

		public static byte[] toUTF8ByteArray(string s)
		{
			return global::System.Text.Encoding.UTF8.GetBytes(s);
		}

		// Each char to one byte (its low 8 bits), as for ASCII text.
		public static byte[] toByteArray(string s)
		{
			byte[] bytes = new byte[s.Length];
			for (int i = 0; i < bytes.Length; i++)
			{
				bytes[i] = (byte)s[i];
			}
			return bytes;
		}

		// ASCII letters only, as BouncyCastle-Java does; other characters are left as they are.
		public static string toUpperCase(string str)
		{
			char[] chars = str.ToCharArray();
			for (int i = 0; i < chars.Length; i++)
			{
				if (chars[i] >= 'a' && chars[i] <= 'z')
				{
					chars[i] = (char)(chars[i] - 32);
				}
			}
			return new string(chars);
		}
	}
}
