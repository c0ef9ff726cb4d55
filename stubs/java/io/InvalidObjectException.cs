// Stand-in for java.io.InvalidObjectException.
namespace java.io
{
	public class InvalidObjectException : ObjectStreamException
	{
		public InvalidObjectException()
		{
		}

		public InvalidObjectException(string message)
			: base(message)
		{
		}

		public InvalidObjectException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public InvalidObjectException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
