// Stand-in for java.util.NoSuchElementException.
namespace java.util
{
	public class NoSuchElementException : java.lang.RuntimeException
	{
		public NoSuchElementException()
		{
		}

		public NoSuchElementException(string message)
			: base(message)
		{
		}

		public NoSuchElementException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public NoSuchElementException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
