// Stand-in for java.nio.file.AccessMode: the access modes checkAccess tests.
namespace java.nio.file
{
	public sealed class AccessMode : global::java.lang.Enum
	{
		public static readonly AccessMode READ = new AccessMode("READ", 0);

		public static readonly AccessMode WRITE = new AccessMode("WRITE", 1);

		public static readonly AccessMode EXECUTE = new AccessMode("EXECUTE", 2);

		private AccessMode(string name, int ordinal)
			: base(name, ordinal)
		{
		}

		public static AccessMode[] values() => new AccessMode[] { READ, WRITE, EXECUTE };
	}
}
