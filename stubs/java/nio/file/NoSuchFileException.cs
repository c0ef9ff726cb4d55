// Stand-in for java.nio.file.NoSuchFileException: a file that does not exist.
namespace java.nio.file
{
	public class NoSuchFileException : FileSystemException
	{
		public NoSuchFileException(string file)
			: base(file)
		{
		}
	}
}
