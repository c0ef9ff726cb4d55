// Stand-in for java.nio.file.FileSystemException: a file-system operation failed on a file.
namespace java.nio.file
{
	public class FileSystemException : global::java.io.IOException
	{
		private readonly string file;

		public FileSystemException(string file)
			: base(file)
		{
			this.file = file;
		}

		public string getFile() => file;
	}
}
