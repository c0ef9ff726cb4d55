// Stand-in for java.lang.Iterable: something that hands out an iterator.
namespace java.lang
{
	public interface Iterable
	{
		global::java.util.Iterator iterator();

		// IKVM lets C# foreach walk a Java Iterable; the elements come from its iterator.
		global::System.Collections.IEnumerator GetEnumerator()
		{
			global::java.util.Iterator it = iterator();
			while (it.hasNext())
			{
				yield return it.next();
			}
		}
	}
}
