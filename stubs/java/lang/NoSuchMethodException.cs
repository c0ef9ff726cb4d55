// Stand-in for java.lang.NoSuchMethodException.
namespace java.lang
{
	public class NoSuchMethodException : ReflectiveOperationException
	{
		public NoSuchMethodException()
		{
		}

		public NoSuchMethodException(string message)
			: base(message)
		{
		}

		public NoSuchMethodException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public NoSuchMethodException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
