// Stand-in for java.nio.file.spi.FileSystemProvider: the operations of one URI scheme's file systems.
namespace java.nio.file.spi
{
	public abstract class FileSystemProvider : global::java.lang.Object
	{
		protected FileSystemProvider()
		{
		}

		public abstract string getScheme();

		public abstract global::java.nio.channels.SeekableByteChannel newByteChannel(Path path, global::java.util.Set options, params attribute.FileAttribute[] attrs);

		public abstract DirectoryStream newDirectoryStream(Path dir, DirectoryStream.Filter filter);

		public abstract void createDirectory(Path dir, params attribute.FileAttribute[] attrs);

		public abstract void delete(Path path);

		public abstract void copy(Path source, Path target, params CopyOption[] options);

		public abstract void move(Path source, Path target, params CopyOption[] options);

		public abstract void checkAccess(Path path, params AccessMode[] modes);

		public abstract attribute.BasicFileAttributes readAttributes(Path path, global::java.lang.Class type, params LinkOption[] options);

		// With no options the file is opened for reading; APPEND and WRITE are refused.
		public virtual global::java.io.InputStream newInputStream(Path path, params OpenOption[] options)
		{
			global::java.util.Set set = new global::java.util.HashSet();
			foreach (OpenOption option in options)
			{
				if (option == StandardOpenOption.APPEND || option == StandardOpenOption.WRITE)
				{
					throw new global::java.lang.UnsupportedOperationException("'" + option + "' not allowed");
				}
				set.add(option);
			}
			return global::java.nio.channels.Channels.newInputStream(newByteChannel(path, set));
		}

		// With no options the file is created or truncated; WRITE is always added; READ is refused.
		public virtual global::java.io.OutputStream newOutputStream(Path path, params OpenOption[] options)
		{
			global::java.util.Set set = new global::java.util.HashSet();
			if (options.Length == 0)
			{
				set.add(StandardOpenOption.CREATE);
				set.add(StandardOpenOption.TRUNCATE_EXISTING);
			}
			foreach (OpenOption option in options)
			{
				if (option == StandardOpenOption.READ)
				{
					throw new global::java.lang.IllegalArgumentException("READ not allowed");
				}
				set.add(option);
			}
			set.add(StandardOpenOption.WRITE);
			return global::java.nio.channels.Channels.newOutputStream(newByteChannel(path, set));
		}

		// False when delete reports the file missing with NoSuchFileException.
		public virtual bool deleteIfExists(Path path)
		{
			try
			{
				delete(path);
				return true;
			}
			catch (NoSuchFileException)
			{
				return false;
			}
		}
	}
}
