// Stand-in for java.io.File: a file path, handing on to System.IO.
namespace java.io
{
	public class File : global::java.lang.Object
	{
		private readonly string path;

		public File(string pathname)
		{
			this.path = pathname;
		}

		public virtual string getName() => global::System.IO.Path.GetFileName(path);

		public virtual string getPath() => path;

		public virtual bool exists() => global::System.IO.File.Exists(path) || global::System.IO.Directory.Exists(path);

		public virtual long length() => global::System.IO.File.Exists(path) ? new global::System.IO.FileInfo(path).Length : 0L;

		public override bool equals(object obj) => obj is File f && f.path == path;

		public override int hashCode() => global::java.lang.String.instancehelper_hashCode(path) ^ 1234321;

		public override string toString() => path;
	}
}
