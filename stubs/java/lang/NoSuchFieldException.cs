// Stand-in for java.lang.NoSuchFieldException.
namespace java.lang
{
	public class NoSuchFieldException : ReflectiveOperationException
	{
		public NoSuchFieldException()
		{
		}

		public NoSuchFieldException(string message)
			: base(message)
		{
		}

		public NoSuchFieldException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public NoSuchFieldException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
