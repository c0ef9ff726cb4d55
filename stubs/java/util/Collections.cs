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
