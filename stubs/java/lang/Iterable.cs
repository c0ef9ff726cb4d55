// Stand-in for java.lang.Iterable: something that hands out an iterator.
namespace java.lang
{
	public interface Iterable
	{
		global::java.util.Iterator iterator();
	}
}
