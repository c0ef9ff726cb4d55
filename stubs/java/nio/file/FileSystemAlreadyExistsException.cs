// Stand-in for java.nio.file.FileSystemAlreadyExistsException: a file system is open already for the given URI.
namespace java.nio.file
{
	public class FileSystemAlreadyExistsException : global::java.lang.RuntimeException
	{
		public FileSystemAlreadyExistsException(string msg)
			: base(msg)
		{
		}
	}
}
