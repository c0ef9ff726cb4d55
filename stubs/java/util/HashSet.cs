// Stand-in for java.util.HashSet: a set by equals/hashCode, handing on to System.Collections.Generic.HashSet in insertion order.
namespace java.util
{
	public class HashSet : global::java.lang.Object, Set
	{
		internal readonly global::System.Collections.Generic.List<object> items = new global::System.Collections.Generic.List<object>();

		public HashSet()
		{
		}

		public HashSet(Collection c)
		{
			addAll(c);
		}

		public virtual int size() => items.Count;

		public virtual bool isEmpty() => items.Count == 0;

		/// <summary>
		/// contains scans every element, so add, remove and contains take linear time, unlike
		/// Java's hashed lookup.
		/// </summary>
		public virtual bool contains(object o) => items.Exists(x => Objects.equals(x, o));

		public virtual bool add(object e)
		{
			if (contains(e))
			{
				return false;
			}
			items.Add(e);
			return true;
		}

		public virtual bool addAll(Collection c)
		{
			bool changed = false;
			foreach (object o in c.toArray())
			{
				changed |= add(o);
			}
			return changed;
		}

		public virtual bool remove(object o)
		{
			int i = items.FindIndex(x => Objects.equals(x, o));
			if (i < 0)
			{
				return false;
			}
			items.RemoveAt(i);
			return true;
		}

		public virtual void clear() => items.Clear();

		public virtual object[] toArray() => items.ToArray();

		/// <summary>
		/// Iterates a snapshot copy; Java's iterator is live and fail-fast.
		/// </summary>
		public virtual Iterator iterator() => new ArrayList(this).iterator();

		public override bool equals(object o)
		{
			if (!(o is Set other) || other.size() != size())
			{
				return false;
			}
			foreach (object e in other.toArray())
			{
				if (!contains(e))
				{
					return false;
				}
			}
			return true;
		}

		public override int hashCode()
		{
			int h = 0;
			foreach (object e in items)
			{
				h += Objects.hashCode(e);
			}
			return h;
		}

		public override string toString() => new ArrayList(this).toString();
	}
}
