// Stand-in for java.util.HashMap: keys mapped to values by equals/hashCode, null keys allowed; kept in insertion order, one of the orders Java allows.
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

		/// <summary>
		/// Because the views are plain ArrayList copies, add or remove on them changes only the
		/// copy and never the map, whereas Java's views remove through to the map and reject add.
		/// </summary>
		public virtual Collection values() => new View(order.ConvertAll(k => map[k]));

		/// <summary>
		/// Each Entry holds the value read at the time of this call, so a later put does not show
		/// in it as it does in Java's entries.
		/// </summary>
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
		}
	}
}
