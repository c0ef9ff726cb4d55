// Stand-in for java.io.NotSerializableException.
namespace java.io
{
	public class NotSerializableException : ObjectStreamException
	{
		public NotSerializableException()
		{
		}

		public NotSerializableException(string message)
			: base(message)
		{
		}

		public NotSerializableException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public NotSerializableException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
