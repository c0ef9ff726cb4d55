// Stand-in for java.util.Iterator: a one-way cursor.
namespace java.util
{
	public interface Iterator
	{
		bool hasNext();

		object next();
	}
}
