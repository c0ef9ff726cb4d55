// Stand-in for java.lang.Comparable: a natural order.
namespace java.lang
{
	public interface Comparable
	{
		int compareTo(object o);
	}
}
