// Stand-in for java.lang.NoSuchFieldException.
namespace java.lang
{
	public class NoSuchFieldException : ReflectiveOperationException
	{
		public NoSuchFieldException(string message)
			: base(message)
		{
		}
	}
}
