// Stand-in for java.io.FileNotFoundException.
namespace java.io
{
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException()
		{
		}

		public FileNotFoundException(string message)
			: base(message)
		{
		}

		public FileNotFoundException(string message, global::System.Exception cause)
			: base(message, cause)
		{
		}

		public FileNotFoundException(global::System.Exception cause)
			: base(cause)
		{
		}
	}
}
