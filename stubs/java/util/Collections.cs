// Stand-in for java.util.Collections: empty and read-only lists.
namespace java.util
{
	public static class Collections
	{
		public static List emptyList()
		{
			return new UnmodifiableList(new ArrayList());
		}

		// A read-only view: reads go to the list, changes throw UnsupportedOperationException.
		public static List unmodifiableList(List list)
		{
			if (list == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			return list as UnmodifiableList ?? new UnmodifiableList(list);
		}

		private sealed class UnmodifiableList : global::java.lang.Object, List
		{
			private readonly List list;

			internal UnmodifiableList(List list)
			{
				this.list = list;
			}

			public int size() => list.size();

			public bool isEmpty() => list.isEmpty();

			public bool contains(object o) => list.contains(o);

			public object get(int index) => list.get(index);

			public object[] toArray() => list.toArray();

			public Iterator iterator() => list.iterator();

			public List subList(int fromIndex, int toIndex) => new UnmodifiableList(list.subList(fromIndex, toIndex));

			public bool add(object e) => throw new global::java.lang.UnsupportedOperationException();

			public object set(int index, object element) => throw new global::java.lang.UnsupportedOperationException();

			public override bool equals(object o) => o == this || list.Equals(o);

			public override int hashCode() => list.GetHashCode();

			public override string toString() => list.ToString();
		}

		// A shared empty read-only list.
		public static readonly List EMPTY_LIST = emptyList();
	}
}
