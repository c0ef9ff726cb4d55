// Stand-in for java.nio.file.Files: file operations handed on to the provider of the path's file system.
namespace java.nio.file
{
	public static class Files
	{
		private static spi.FileSystemProvider provider(Path path) => path.getFileSystem().provider();

		public static global::java.io.InputStream newInputStream(Path path, params OpenOption[] options)
		{
			return provider(path).newInputStream(path, options);
		}

		public static global::java.io.OutputStream newOutputStream(Path path, params OpenOption[] options)
		{
			return provider(path).newOutputStream(path, options);
		}

		// Writes the stream to a new file. REPLACE_EXISTING deletes an existing target first; without it the
		// target is made with CREATE_NEW, so an existing one fails as the provider fails CREATE_NEW.
		public static long copy(global::java.io.InputStream @in, Path target, params CopyOption[] options)
		{
			global::java.util.Objects.requireNonNull(@in, "in");
			bool replaceExisting = false;
			foreach (CopyOption option in options)
			{
				if (option == StandardCopyOption.REPLACE_EXISTING)
				{
					replaceExisting = true;
				}
				else
				{
					throw new global::java.lang.UnsupportedOperationException("Unsupported copy option");
				}
			}
			if (replaceExisting)
			{
				provider(target).deleteIfExists(target);
			}
			global::java.io.OutputStream @out = newOutputStream(target, StandardOpenOption.CREATE_NEW, StandardOpenOption.WRITE);
			try
			{
				return @in.transferTo(@out);
			}
			finally
			{
				@out.close();
			}
		}
	}
}
