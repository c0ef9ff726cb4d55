// Stand-in for java.util.Collections: the empty and single-element collections.
namespace java.util
{
	public static class Collections
	{
		public static List emptyList() => new ArrayList();

		public static List singletonList(object o) => Arrays.asList(o);

		public static Set singleton(object o)
		{
			HashSet set = new HashSet();
			set.add(o);
			return set;
		}

		public static Iterator emptyIterator() => new ArrayList().iterator();
	}
}
