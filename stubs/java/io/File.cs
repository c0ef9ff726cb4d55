// Stand-in for java.io.File: a path name on the local file system.
namespace java.io
{
	public class File : global::java.lang.Object
	{
		private readonly string path;

		public File(string pathname)
		{
			path = pathname;
		}

		public override string toString() => path;
	}
}
