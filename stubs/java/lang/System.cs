// Stand-in for java.lang.System: the process environment, the wall clock and array copies.
// Stand-in for java.lang.System: array copying.
namespace java.lang
{
	public static class System
	{
		public static string getenv(string name)
		{
			return global::System.Environment.GetEnvironmentVariable(name);
		}

		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			global::IKVM.Runtime.ByteCodeHelper.arraycopy(src, srcPos, dest, destPos, length);
		}

		// Milliseconds since 1970-01-01T00:00:00Z.
		public static long currentTimeMillis()
		{
			return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
			if (src == null || dest == null)
			{
				throw new NullPointerException();
			}
			global::System.Array s = (global::System.Array)src;
			global::System.Array d = (global::System.Array)dest;
			if (srcPos < 0 || destPos < 0 || length < 0 || srcPos > s.Length - length || destPos > d.Length - length)
			{
				throw new IndexOutOfBoundsException("arraycopy: last source index " + (srcPos + length) + " out of bounds for length " + s.Length);
			}
			global::System.Array.Copy(s, srcPos, d, destPos, length);
		}
	}
}
