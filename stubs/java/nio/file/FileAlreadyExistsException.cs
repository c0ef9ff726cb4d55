// Stand-in for java.nio.file.FileAlreadyExistsException: a file that exists already where a new one was to be made.
namespace java.nio.file
{
	public class FileAlreadyExistsException : FileSystemException
	{
		public FileAlreadyExistsException(string file)
			: base(file)
		{
		}
	}
}
