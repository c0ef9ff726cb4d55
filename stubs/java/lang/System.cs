// Stand-in for java.lang.System: the process environment.
namespace java.lang
{
	public static class System
	{
		public static string getenv(string name)
		{
			return global::System.Environment.GetEnvironmentVariable(name);
		}
	}
}
