// Stand-in for java.io.Closeable: a source or sink that can be closed.
namespace java.io
{
	public interface Closeable
	{
		void close();
	}
}
