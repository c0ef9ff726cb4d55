// Stand-in for java.lang.Number: the base of Java's boxed and big numbers.
namespace java.lang
{
	public abstract class Number : Object
	{
		public abstract int intValue();

		public abstract long longValue();

		public abstract double doubleValue();
	}
}

