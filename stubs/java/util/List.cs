// Stand-in for java.util.List: an ordered collection with positional access.
namespace java.util
{
	public interface List : Collection
	{
		object get(int index);

		object set(int index, object element);

		List subList(int fromIndex, int toIndex);
	}
}
