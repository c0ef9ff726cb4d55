// Stand-in for java.lang.ArithmeticException.
namespace java.lang
{
	public class ArithmeticException : RuntimeException
	{
		public ArithmeticException(string message)
			: base(message)
		{
		}

		/// <summary>
		/// Java's ArithmeticException has no constructor that takes a cause.
		/// </summary>
		public ArithmeticException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
