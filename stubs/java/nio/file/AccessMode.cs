// Stand-in for java.nio.file.AccessMode: the access modes checkAccess tests.
namespace java.nio.file
{
	public sealed class AccessMode : global::java.lang.Enum
	{
		private AccessMode(string name, int ordinal)
			: base(name, ordinal)
		{
		}
	}
}
