// Stand-in for java.lang.System: the process environment, the wall clock and array copies.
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
		}
	}
}
