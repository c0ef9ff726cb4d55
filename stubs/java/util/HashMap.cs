// Stand-in for java.util.HashMap: a hash table of keys to values, handing on to System.Collections.Generic.Dictionary (keys by equals/hashCode).
namespace java.util
{
	public class HashMap : global::java.lang.Object, Map
	{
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

			internal SimpleEntry(object key, object value)
			{
				this.key = key;
				this.value = value;
			}

			public object getKey() => key;

			public object getValue() => value;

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
