// Stand-in for java.util.Collections: read-only views, empty and single-element collections.
namespace java.util
{
	public static class Collections
	{
		public static Set unmodifiableSet(Set s)
		{
			return new UnmodifiableSet(s);
		}

		private sealed class UnmodifiableSet : global::java.lang.Object, Set
		{
			private readonly Set s;

			internal UnmodifiableSet(Set s)
			{
				this.s = s;
			}

			public int size() => s.size();

			public bool isEmpty() => s.isEmpty();

			public bool contains(object o) => s.contains(o);

			public bool add(object e) => throw new global::java.lang.UnsupportedOperationException();

			public bool addAll(Collection c) => throw new global::java.lang.UnsupportedOperationException();

			public bool remove(object o) => throw new global::java.lang.UnsupportedOperationException();

			public void clear() => throw new global::java.lang.UnsupportedOperationException();

			public object[] toArray() => s.toArray();

			public Iterator iterator() => s.iterator();

			public override bool equals(object o) => o == this || s.Equals(o);

			public override int hashCode() => s.GetHashCode();

			public override string toString() => s.ToString();
		}

		/// <summary>
		/// Java hands out one shared empty list; this makes a new read-only one on each call.
		/// </summary>
		public static List emptyList() => new UnmodifiableList(new ArrayList());

		/// <summary>
		/// Unlike Java's immutable singleton list, this gives a growable ArrayList, so set, add and
		/// remove succeed here instead of throwing UnsupportedOperationException.
		/// </summary>
		public static List singletonList(object o) => Arrays.asList(o);

		/// <summary>
		/// Java's singleton set is immutable; this HashSet accepts add and remove.
		/// </summary>
		public static Set singleton(object o)
		{
			HashSet set = new HashSet();
			set.add(o);
			return set;
		}

		public static Iterator emptyIterator() => new ArrayList().iterator();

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

			public bool addAll(Collection c) => throw new global::java.lang.UnsupportedOperationException();

			public bool remove(object o) => throw new global::java.lang.UnsupportedOperationException();

			public void clear() => throw new global::java.lang.UnsupportedOperationException();

			public override bool equals(object o) => o == this || list.Equals(o);

			public override int hashCode() => list.GetHashCode();

			public override string toString() => list.ToString();
		}

		// A shared empty read-only list.
		public static readonly List EMPTY_LIST = emptyList();
	}
}
