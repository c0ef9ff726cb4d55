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

		public virtual string getName() => global::System.IO.Path.GetFileName(path);

		public virtual string getPath() => path;

		public override bool equals(object obj) => obj is File f && f.path == path;

		public override int hashCode() => global::java.lang.String.instancehelper_hashCode(path) ^ 1234321;
	}
}
