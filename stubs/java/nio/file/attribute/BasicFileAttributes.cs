// Stand-in for java.nio.file.attribute.BasicFileAttributes: the attributes every file system has.
namespace java.nio.file.attribute
{
	public interface BasicFileAttributes
	{
		FileTime lastModifiedTime();

		FileTime lastAccessTime();

		FileTime creationTime();

		bool isRegularFile();

		bool isDirectory();

		bool isSymbolicLink();

		bool isOther();

		long size();

		object fileKey();
	}
}
