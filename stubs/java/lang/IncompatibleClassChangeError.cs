// Stand-in for java.lang.IncompatibleClassChangeError.
namespace java.lang
{
	public class IncompatibleClassChangeError : LinkageError
	{
		public IncompatibleClassChangeError()
		{
		}
	}
}
