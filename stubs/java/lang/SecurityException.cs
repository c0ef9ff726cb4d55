// Stand-in for java.lang.SecurityException.
namespace java.lang
{
	public class SecurityException : RuntimeException
	{
		public SecurityException(string message)
			: base(message)
		{
		}

		public SecurityException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
