// Stand-in for java.lang.NoSuchFieldError.
namespace java.lang
{
	public class NoSuchFieldError : IncompatibleClassChangeError
	{
		public NoSuchFieldError()
		{
		}
	}
}
