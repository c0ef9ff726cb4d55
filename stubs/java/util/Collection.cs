// Stand-in for java.util.Collection: a group of elements.
namespace java.util
{
	public interface Collection : global::java.lang.Iterable
	{
		int size();

		bool isEmpty();

		bool contains(object o);

		bool add(object e);

		object[] toArray();

		bool addAll(Collection c);

		bool remove(object o);

		void clear();
	}
}
