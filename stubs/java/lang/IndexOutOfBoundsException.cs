// Stand-in for java.lang.IndexOutOfBoundsException.
namespace java.lang
{
	public class IndexOutOfBoundsException : RuntimeException
	{
		public IndexOutOfBoundsException()
		{
		}

		public IndexOutOfBoundsException(string message)
			: base(message)
		{
		}

		public IndexOutOfBoundsException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
