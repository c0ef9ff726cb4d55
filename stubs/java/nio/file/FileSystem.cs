// Stand-in for java.nio.file.FileSystem: a file system of a provider, open until closed.
namespace java.nio.file
{
	public abstract class FileSystem : global::java.lang.Object, global::java.io.Closeable
	{
		protected FileSystem()
		{
		}

		public abstract spi.FileSystemProvider provider();

		public abstract void close();

		public abstract bool isOpen();

		public abstract bool isReadOnly();

		public abstract string getSeparator();

		public abstract global::java.lang.Iterable getRootDirectories();

		public abstract WatchService newWatchService();
	}
}
