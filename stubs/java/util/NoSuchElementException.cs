// Stand-in for java.util.NoSuchElementException.
namespace java.util
{
	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException()
		{
		}
	}
}
