// Stand-in for java.util.List: an ordered collection with positional access.
namespace java.util
{
	public interface List : Collection
	{
		object get(int index);

		object set(int index, object element);

		// Java's List defines equality and hash by its elements in order.
		bool equals(object o);

		int hashCode();

		List subList(int fromIndex, int toIndex);
	}
}
