// Stand-in for java.lang.NoSuchMethodException.
namespace java.lang
{
	public class NoSuchMethodException : ReflectiveOperationException
	{
		public NoSuchMethodException(string message)
			: base(message)
		{
		}
	}
}
