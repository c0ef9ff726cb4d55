// Stand-in for java.util.HashMap: a hash table keyed by equals/hashCode, handing on to System.Collections.Generic.Dictionary.
namespace java.util
{
	public class HashMap : global::java.lang.Object, Map
	{
		// A null key is kept under this marker, as Dictionary takes no null keys.
		private static readonly object NullKey = new object();

		private readonly global::System.Collections.Generic.Dictionary<object, object> map = new global::System.Collections.Generic.Dictionary<object, object>(new JavaEquality());

		public HashMap()
		{
		}

		public HashMap(Map m)
		{
			Iterator it = m.entrySet().iterator();
			while (it.hasNext())
			{
				Map.Entry e = (Map.Entry)it.next();
				put(e.getKey(), e.getValue());
			}
		}

		public virtual object get(object key) => map.TryGetValue(key ?? NullKey, out object v) ? v : null;

		public virtual object put(object key, object value)
		{
			object old = get(key);
			map[key ?? NullKey] = value;
			return old;
		}

		public virtual bool containsKey(object key) => map.ContainsKey(key ?? NullKey);

		public virtual object remove(object key)
		{
			object old = get(key);
			map.Remove(key ?? NullKey);
			return old;
		}

		public virtual int size() => map.Count;

		public virtual bool isEmpty() => map.Count == 0;

		// keySet, values and entrySet are snapshots, not views.
		public virtual Set keySet() => new Snapshot(global::System.Linq.Enumerable.Select(map.Keys, k => k == NullKey ? null : k));

		public virtual Collection values() => new Snapshot(map.Values);

		public virtual Set entrySet() => new Snapshot(global::System.Linq.Enumerable.Select(map, p => (object)new Entry(p.Key == NullKey ? null : p.Key, p.Value)));

		private sealed class JavaEquality : global::System.Collections.Generic.IEqualityComparer<object>
		{
			public new bool Equals(object a, object b) => global::java.util.Objects.equals(a, b);

			public int GetHashCode(object o) => global::java.util.Objects.hashCode(o);
		}

		private sealed class Entry : global::java.lang.Object, Map.Entry
		{
			private readonly object key;

			private readonly object value;

			internal Entry(object key, object value)
			{
				this.key = key;
				this.value = value;
			}

			public object getKey() => key;

			public object getValue() => value;
		}

		private sealed class Snapshot : global::java.lang.Object, Set
		{
			private readonly ArrayList items = new ArrayList();

			internal Snapshot(global::System.Collections.Generic.IEnumerable<object> source)
			{
				foreach (object o in source)
				{
					items.add(o);
				}
			}

			public int size() => items.size();

			public bool isEmpty() => items.isEmpty();

			public bool contains(object o) => items.contains(o);

			public bool add(object e) => throw new global::java.lang.UnsupportedOperationException();

			public object[] toArray() => items.toArray();

			public Iterator iterator() => items.iterator();
		}
	}
}
