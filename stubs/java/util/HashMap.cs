// Stand-in for java.util.HashMap: keys mapped to values by equals/hashCode, null keys allowed; kept in insertion order, one of the orders Java allows.
// Stand-in for java.util.HashMap: a hash table of keys to values, handing on to System.Collections.Generic.Dictionary (keys by equals/hashCode).
namespace java.util
{
	public class HashMap : global::java.lang.Object, Map
	{
		private static readonly object NullKey = new object();

		private readonly global::System.Collections.Generic.Dictionary<object, object> map = new global::System.Collections.Generic.Dictionary<object, object>(new JavaEquality());

		private readonly global::System.Collections.Generic.List<object> order = new global::System.Collections.Generic.List<object>();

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

		public virtual object get(object key)
		{
			return map.TryGetValue(key ?? NullKey, out object v) ? v : null;
		}

		public virtual object put(object key, object value)
		{
			object k = key ?? NullKey;
			if (map.TryGetValue(k, out object old))
			{
				map[k] = value;
				return old;
			}
			map.Add(k, value);
			order.Add(k);
			return null;
		}

		public virtual bool containsKey(object key)
		{
			return map.ContainsKey(key ?? NullKey);
		}

		public virtual object remove(object key)
		{
			object k = key ?? NullKey;
			if (!map.Remove(k, out object old))
			{
				return null;
			}
			order.RemoveAt(order.FindIndex(x => Objects.equals(x, k)));
			return old;
		}

		public virtual int size() => map.Count;

		public virtual bool isEmpty() => map.Count == 0;

		public virtual void clear()
		{
			map.Clear();
			order.Clear();
		}

		// The views are copies taken when asked for.
		public virtual Set keySet() => new View(order.ConvertAll(k => k == NullKey ? null : k));

		public virtual Collection values() => new View(order.ConvertAll(k => map[k]));

		public virtual Set entrySet() => new View(order.ConvertAll(k => (object)new Entry(k == NullKey ? null : k, map[k])));

		public override bool equals(object o)
		{
			if (!(o is Map other) || other.size() != size())
			{
				return false;
			}
			foreach (object k in order)
			{
				object key = k == NullKey ? null : k;
				if (!Objects.equals(map[k], other.get(key)) || (map[k] == null && !other.containsKey(key)))
		private readonly global::System.Collections.Generic.Dictionary<object, object> entries = new global::System.Collections.Generic.Dictionary<object, object>(new KeyComparer());

		private object nullValue;

		private bool hasNull;

		public virtual object get(object key) => key == null ? nullValue : entries.TryGetValue(key, out object v) ? v : null;

		public virtual object put(object key, object value)
		{
			object old = get(key);
			if (key == null)
			{
				nullValue = value;
				hasNull = true;
			}
			else
			{
				entries[key] = value;
			}
			return old;
		}

		public virtual bool containsKey(object key) => key == null ? hasNull : entries.ContainsKey(key);

		public virtual object remove(object key)
		{
			object old = get(key);
			if (key == null)
			{
				nullValue = null;
				hasNull = false;
			}
			else
			{
				entries.Remove(key);
			}
			return old;
		}

		public virtual int size() => entries.Count + (hasNull ? 1 : 0);

		public virtual bool isEmpty() => size() == 0;

		public virtual Set keySet() => new View(pairs(), p => p.Key);

		public virtual Collection values() => new View(pairs(), p => p.Value);

		public virtual Set entrySet() => new View(pairs(), p => new SimpleEntry(p.Key, p.Value));

		private global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<object, object>> pairs()
		{
			global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<object, object>> list = new global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<object, object>>(entries);
			if (hasNull)
			{
				list.Insert(0, new global::System.Collections.Generic.KeyValuePair<object, object>(null, nullValue));
			}
			return list;
		}

		public override bool equals(object o)
		{
			if (!(o is Map m) || m.size() != size())
			{
				return false;
			}
			foreach (global::System.Collections.Generic.KeyValuePair<object, object> p in pairs())
			{
				if (!m.containsKey(p.Key) || !Objects.equals(p.Value, m.get(p.Key)))
				{
					return false;
				}
			}
			return true;
		}

		// The sum of the entries' hashes, each key hash xor value hash.
		public override int hashCode()
		{
			int h = 0;
			foreach (object k in order)
			{
				h += Objects.hashCode(k == NullKey ? null : k) ^ Objects.hashCode(map[k]);
		public override int hashCode()
		{
			int h = 0;
			foreach (global::System.Collections.Generic.KeyValuePair<object, object> p in pairs())
			{
				h += Objects.hashCode(p.Key) ^ Objects.hashCode(p.Value);
			}
			return h;
		}

		public override string toString()
		{
			return "{" + string.Join(", ", order.ConvertAll(k => global::java.lang.String.valueOf(k == NullKey ? null : k) + "=" + global::java.lang.String.valueOf(map[k]))) + "}";
		}

		private sealed class JavaEquality : global::System.Collections.Generic.IEqualityComparer<object>
		{
			public new bool Equals(object a, object b) => Objects.equals(a, b);

			public int GetHashCode(object o) => Objects.hashCode(o);
		}

		private sealed class Entry : global::java.lang.Object, Map.Entry
			return "{" + string.Join(", ", pairs().ConvertAll(p => global::java.lang.String.valueOf(p.Key) + "=" + global::java.lang.String.valueOf(p.Value))) + "}";
		}

		// A snapshot of the keys, values or entries.
		private sealed class View : ArrayList, Set
		{
			internal View(global::System.Collections.Generic.List<global::System.Collections.Generic.KeyValuePair<object, object>> pairs, global::System.Func<global::System.Collections.Generic.KeyValuePair<object, object>, object> pick)
			{
				foreach (global::System.Collections.Generic.KeyValuePair<object, object> p in pairs)
				{
					add(pick(p));
				}
			}
		}

		private sealed class SimpleEntry : global::java.lang.Object, Map.Entry
		{
			private readonly object key;

			private readonly object value;

			internal Entry(object key, object value)
			internal SimpleEntry(object key, object value)
			{
				this.key = key;
				this.value = value;
			}

			public object getKey() => key;

			public object getValue() => value;

			public override bool equals(object o) => o is Map.Entry e && Objects.equals(key, e.getKey()) && Objects.equals(value, e.getValue());

			public override int hashCode() => Objects.hashCode(key) ^ Objects.hashCode(value);

			public override string toString() => global::java.lang.String.valueOf(key) + "=" + global::java.lang.String.valueOf(value);
		}

		private sealed class View : ArrayList, Set
		{
			internal View(global::System.Collections.Generic.List<object> items)
				: base(items.Count)
			{
				this.items.AddRange(items);
			}

			// Set equality: the same elements in any order; the hash is the sum of theirs.
			public override bool equals(object o) => o is Set other && other.size() == size() && items.TrueForAll(other.contains);

			public override int hashCode()
			{
				int h = 0;
				foreach (object e in items)
				{
					h += Objects.hashCode(e);
				}
				return h;
			}
			public override string toString() => global::java.lang.String.valueOf(key) + "=" + global::java.lang.String.valueOf(value);
		}

		// Strings compare by value, Java objects by equals/hashCode (which their Equals/GetHashCode hand on to).
		private sealed class KeyComparer : global::System.Collections.Generic.IEqualityComparer<object>
		{
			public new bool Equals(object a, object b) => Objects.equals(a, b);

			public int GetHashCode(object o) => Objects.hashCode(o);
		}
	}
}
