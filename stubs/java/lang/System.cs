// Stand-in for java.lang.System: the process environment and array copies.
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
	}
}
