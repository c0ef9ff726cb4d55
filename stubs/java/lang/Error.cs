// Stand-in for java.lang.Error.
namespace java.lang
{
	public class Error : Throwable
	{
		public Error()
		{
		}

		public Error(string message)
			: base(message)
		{
		}

		public Error(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}
	}
}
