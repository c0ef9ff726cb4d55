// Stand-in for java.lang.System: the process environment.
// Stand-in for java.lang.System: the array copy the parts call, handing on to System.Array.Copy.
namespace java.lang
{
	public static class System
	{
		public static string getenv(string name)
		{
			return global::System.Environment.GetEnvironmentVariable(name);
		public static void arraycopy(object src, int srcPos, object dest, int destPos, int length)
		{
			global::System.Array.Copy((global::System.Array)src, srcPos, (global::System.Array)dest, destPos, length);
		}
	}
}
