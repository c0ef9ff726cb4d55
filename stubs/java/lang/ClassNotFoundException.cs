// Stand-in for java.lang.ClassNotFoundException.
namespace java.lang
{
	public class ClassNotFoundException : ReflectiveOperationException
	{
		public ClassNotFoundException(string message)
			: base(message)
		{
		}
	}
}
