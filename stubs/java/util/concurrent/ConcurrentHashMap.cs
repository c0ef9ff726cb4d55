// Stand-in for java.util.concurrent.ConcurrentHashMap: a thread-safe map, handing on to System.Collections.Concurrent.ConcurrentDictionary.
namespace java.util.concurrent
{
	/// <summary>
	/// Null values are stored; Java throws NullPointerException for null keys or values.
	/// </summary>
	public class ConcurrentHashMap : global::java.lang.Object, ConcurrentMap
	{
		private readonly global::System.Collections.Concurrent.ConcurrentDictionary<object, object> map = new global::System.Collections.Concurrent.ConcurrentDictionary<object, object>();

		public virtual object get(object key) => map.TryGetValue(key, out object v) ? v : null;

		public virtual object put(object key, object value)
		{
			object old = null;
			map.AddOrUpdate(key, value, (k, o) =>
			{
				old = o;
				return value;
			});
			return old;
		}

		// The value now mapped when one was there already, else null after adding value.
		public virtual object putIfAbsent(object key, object value)
		{
			object current = map.GetOrAdd(key, value);
			return ReferenceEquals(current, value) ? null : current;
		}

		// Atomic: the function runs at most once per absent key under the map's lock for that call.
		public virtual object computeIfAbsent(object key, global::java.util.function.Function mappingFunction)
		{
			if (map.TryGetValue(key, out object v))
			{
				return v;
			}
			lock (map)
			{
				// A null result is stored; Java stores none.
				return map.GetOrAdd(key, k => mappingFunction.apply(k));
			}
		}

		public virtual bool containsKey(object key) => map.ContainsKey(key);

		public virtual object remove(object key) => map.TryRemove(key, out object old) ? old : null;

		public virtual int size() => map.Count;

		public virtual bool isEmpty() => map.IsEmpty;

		/// <summary>
		/// Snapshots, unlike Java's live views; so are values and entrySet.
		/// </summary>
		public virtual global::java.util.Set keySet() => new global::java.util.HashSet(global::java.util.Arrays.asList(new global::System.Collections.Generic.List<object>(map.Keys).ToArray()));

		public virtual global::java.util.Collection values() => global::java.util.Arrays.asList(new global::System.Collections.Generic.List<object>(map.Values).ToArray());

		public virtual global::java.util.Set entrySet()
		{
			global::java.util.HashMap copy = new global::java.util.HashMap();
			foreach (global::System.Collections.Generic.KeyValuePair<object, object> e in map)
			{
				copy.put(e.Key, e.Value);
			}
			return copy.entrySet();
		}

		public virtual void clear() => map.Clear();
	}
}
