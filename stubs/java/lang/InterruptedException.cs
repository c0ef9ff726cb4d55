// Stand-in for java.lang.InterruptedException.
namespace java.lang
{
	public class InterruptedException : Exception
	{
		public InterruptedException()
		{
		}

		public InterruptedException(string message)
			: base(message)
		{
		}

		public InterruptedException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public InterruptedException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
