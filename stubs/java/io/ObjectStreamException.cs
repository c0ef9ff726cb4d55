// Stand-in for java.io.ObjectStreamException.
namespace java.io
{
	public class ObjectStreamException : IOException
	{
		public ObjectStreamException()
		{
		}

		public ObjectStreamException(string message)
			: base(message)
		{
		}

		public ObjectStreamException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public ObjectStreamException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
