// Stand-in for java.nio.file.FileSystemNotFoundException: no file system is open for the given URI.
namespace java.nio.file
{
	public class FileSystemNotFoundException : global::java.lang.RuntimeException
	{
		public FileSystemNotFoundException(string msg)
			: base(msg)
		{
		}
	}
}
