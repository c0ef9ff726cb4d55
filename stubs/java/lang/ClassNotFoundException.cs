// Stand-in for java.lang.ClassNotFoundException.
namespace java.lang
{
	public class ClassNotFoundException : ReflectiveOperationException
	{
		public ClassNotFoundException()
		{
		}

		public ClassNotFoundException(string message)
			: base(message)
		{
		}

		public ClassNotFoundException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public ClassNotFoundException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
