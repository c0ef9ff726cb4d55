// Stand-in for java.lang.ReflectiveOperationException.
namespace java.lang
{
	public class ReflectiveOperationException : Exception
	{
		public ReflectiveOperationException(string message)
			: base(message)
		{
		}

		public ReflectiveOperationException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
