// Stand-in for java.lang.LinkageError.
namespace java.lang
{
	public class LinkageError : Error
	{
		public LinkageError()
		{
		}

		public LinkageError(string message)
			: base(message)
		{
		}

		public LinkageError(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public LinkageError(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
