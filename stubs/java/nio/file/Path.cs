// Stand-in for java.nio.file.Path: a hierarchical path in a file system.
namespace java.nio.file
{
	public interface Path : global::java.lang.Comparable, global::java.lang.Iterable, Watchable
	{
		FileSystem getFileSystem();

		bool isAbsolute();

		Path getRoot();

		Path getFileName();

		Path getParent();

		int getNameCount();

		Path getName(int index);

		Path subpath(int beginIndex, int endIndex);

		bool startsWith(Path other);

		bool startsWith(string other);

		bool endsWith(Path other);

		bool endsWith(string other);

		Path normalize();

		Path resolve(Path other);

		Path resolve(string other);

		Path resolveSibling(Path other);

		Path resolveSibling(string other);

		Path relativize(Path other);

		global::java.net.URI toUri();

		Path toAbsolutePath();

		Path toRealPath(params LinkOption[] options);

		global::java.io.File toFile();

		string toString();
	}
}
