// Stand-in for java.lang.IncompatibleClassChangeError.
namespace java.lang
{
	public class IncompatibleClassChangeError : LinkageError
	{
		public IncompatibleClassChangeError()
		{
		}

		public IncompatibleClassChangeError(string message)
			: base(message)
		{
		}

		public IncompatibleClassChangeError(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public IncompatibleClassChangeError(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
