// Stand-in for java.lang.AutoCloseable: a resource closed at the end of a try-with-resources.
namespace java.lang
{
	public interface AutoCloseable
	{
		void close();
	}
}
