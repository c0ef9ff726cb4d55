// Stand-in for java.util.HashMap: keys by equals/hashCode, handing on to System.Collections.Generic.Dictionary.
namespace java.util
{
	public class HashMap : global::java.lang.Object, Map
	{
		internal readonly global::System.Collections.Generic.Dictionary<object, object> map = new global::System.Collections.Generic.Dictionary<object, object>();

		public virtual object get(object key) => map.TryGetValue(key, out object v) ? v : null;

		public virtual object put(object key, object value)
		{
			object old = get(key);
			map[key] = value;
			return old;
		}

		public virtual bool containsKey(object key) => map.ContainsKey(key);

		public virtual object remove(object key)
		{
			map.Remove(key, out object old);
			return old;
		}

		public virtual int size() => map.Count;

		public virtual bool isEmpty() => map.Count == 0;

		public virtual Set keySet() => new HashSet(Arrays.asList(new global::System.Collections.Generic.List<object>(map.Keys).ToArray()));

		public virtual Collection values() => Arrays.asList(new global::System.Collections.Generic.List<object>(map.Values).ToArray());

		// A snapshot of the entries; removing through the map while iterating it is safe.
		public virtual Set entrySet()
		{
			HashSet set = new HashSet();
			foreach (global::System.Collections.Generic.KeyValuePair<object, object> e in map)
			{
				set.items.Add(new SimpleEntry(e.Key, e.Value));
			}
			return set;
		}

		public virtual void clear() => map.Clear();

		internal sealed class SimpleEntry : global::java.lang.Object, Map.Entry
		{
			private readonly object key;

			private readonly object value;

			internal SimpleEntry(object key, object value)
			{
				this.key = key;
				this.value = value;
			}

			public object getKey() => key;

			public object getValue() => value;
		}
	}
}
