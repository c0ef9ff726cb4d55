// Stand-in for java.nio.charset.StandardCharsets: the charsets every Java platform has.
namespace java.nio.charset
{
	public static class StandardCharsets
	{
		// Malformed input becomes U+FFFD, as Java's String(byte[], Charset) does.
		public static readonly Charset UTF_8 = new Charset("UTF-8", new global::System.Text.UTF8Encoding(false, false));
	}
}
