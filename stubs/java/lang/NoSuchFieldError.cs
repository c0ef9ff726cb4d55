// Stand-in for java.lang.NoSuchFieldError.
namespace java.lang
{
	public class NoSuchFieldError : IncompatibleClassChangeError
	{
		public NoSuchFieldError()
		{
		}

		public NoSuchFieldError(string message)
			: base(message)
		{
		}

		public NoSuchFieldError(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public NoSuchFieldError(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
