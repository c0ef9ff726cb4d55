// Stand-in for java.nio.file.DirectoryStream: the entries of a directory, iterated once.
namespace java.nio.file
{
	public interface DirectoryStream : global::java.io.Closeable, global::java.lang.Iterable
	{
		public interface Filter
		{
			bool accept(object entry);
		}
	}
}
