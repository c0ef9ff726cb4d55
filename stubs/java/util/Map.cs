// Stand-in for java.util.Map: keys mapped to values.
namespace java.util
{
	public interface Map
	{
		object get(object key);

		object put(object key, object value);

		bool containsKey(object key);

		object remove(object key);

		int size();

		bool isEmpty();

		Set keySet();

		Collection values();

		Set entrySet();

		void clear();

		public interface Entry
		{
			object getKey();

			object getValue();
		}

		void putAll(Map m)
		{
			foreach (object key in m.keySet().toArray())
			{
				put(key, m.get(key));
			}
		}
	}
}
