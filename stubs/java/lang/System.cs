// Stand-in for java.lang.System: the wall clock.
namespace java.lang
{
	public static class System
	{
		// Milliseconds since 1970-01-01T00:00:00Z.
		public static long currentTimeMillis()
		{
			return global::System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
		}
	}
}
