// Stand-in for java.nio.file.ProviderMismatchException: a path of another file-system provider.
namespace java.nio.file
{
	public class ProviderMismatchException : global::java.lang.IllegalArgumentException
	{
		public ProviderMismatchException()
		{
		}

		public ProviderMismatchException(string msg)
			: base(msg)
		{
		}
	}
}
