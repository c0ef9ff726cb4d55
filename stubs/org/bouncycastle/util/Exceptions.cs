// Stand-in for BouncyCastle-Java's org.bouncycastle.util.Exceptions: exceptions built with their cause.
namespace org.bouncycastle.util
{
	public static class Exceptions
	{
		public static global::java.lang.IllegalStateException illegalStateException(string message, global::System.Exception cause)
		{
			return new global::java.lang.IllegalStateException(message, cause);
		}

		public static global::java.lang.IllegalArgumentException illegalArgumentException(string message, global::System.Exception cause)
		{
			return new global::java.lang.IllegalArgumentException(message, cause);
		}

		public static global::java.io.IOException ioException(string message, global::System.Exception cause)
		{
			return new global::java.io.IOException(message, cause);
		}
	}
}
