// Stand-in for java.lang.ClassCastException: an object cast to a class it is not an instance of.
namespace java.lang
{
	public class ClassCastException : RuntimeException
	{
		public ClassCastException(string message)
			: base(message)
		{
		}
	}
}
