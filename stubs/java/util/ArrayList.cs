// Stand-in for java.util.ArrayList: a resizable list, handing on to System.Collections.Generic.List.
namespace java.util
{
	public class ArrayList : global::java.lang.Object, List
	{
		internal readonly global::System.Collections.Generic.List<object> items;

		public ArrayList()
		{
			items = new global::System.Collections.Generic.List<object>();
		}

		public ArrayList(int initialCapacity)
		{
			if (initialCapacity < 0)
			{
				throw new global::java.lang.IllegalArgumentException("Illegal Capacity: " + initialCapacity);
			}
			items = new global::System.Collections.Generic.List<object>(initialCapacity);
		}

		public ArrayList(Collection c)
		{
			items = new global::System.Collections.Generic.List<object>(c.toArray());
		}

		public virtual int size() => items.Count;

		public virtual bool isEmpty() => items.Count == 0;

		public virtual bool contains(object o) => indexOf(o) >= 0;

		public virtual int indexOf(object o) => items.FindIndex(x => global::java.util.Objects.equals(x, o));

		public virtual bool add(object e)
		{
			items.Add(e);
			return true;
		}

		public virtual object get(int index)
		{
			checkIndex(index);
			return items[index];
		}

		public virtual object set(int index, object element)
		{
			checkIndex(index);
			object old = items[index];
			items[index] = element;
			return old;
		}

		public virtual object[] toArray() => items.ToArray();

		public virtual Iterator iterator() => new ListIterator(this);

		public override bool equals(object o)
		{
			if (!(o is List other) || other.size() != size())
			{
				return false;
			}
			for (int i = 0; i < items.Count; i++)
			{
				if (!global::java.util.Objects.equals(items[i], other.get(i)))
				{
					return false;
				}
			}
			return true;
		}

		public override int hashCode()
		{
			int h = 1;
			foreach (object e in items)
			{
				h = 31 * h + global::java.util.Objects.hashCode(e);
			}
			return h;
		}

		public override string toString() => "[" + string.Join(", ", items.ConvertAll(x => x == null ? "null" : x.ToString())) + "]";

		private void checkIndex(int index)
		{
			if (index < 0 || index >= items.Count)
			{
				throw new global::java.lang.IndexOutOfBoundsException("Index " + index + " out of bounds for length " + items.Count);
			}
		}

		/// <summary>
		/// Unlike Java's fail-fast iterator, this one never throws ConcurrentModificationException;
		/// it reads the live list, so changes made during iteration shift what it returns.
		/// </summary>
		private sealed class ListIterator : Iterator
		{
			private readonly ArrayList list;

			private int position;

			internal ListIterator(ArrayList list)
			{
				this.list = list;
			}

			public bool hasNext() => position < list.items.Count;

			public object next()
			{
				if (position >= list.items.Count)
				{
					throw new NoSuchElementException();
				}
				return list.items[position++];
			}
		}

		public virtual bool addAll(Collection c)
		{
			object[] added = c.toArray();
			items.AddRange(added);
			return added.Length > 0;
		}

		public virtual bool remove(object o)
		{
			int i = indexOf(o);
			if (i < 0)
			{
				return false;
			}
			items.RemoveAt(i);
			return true;
		}

		public virtual void clear() => items.Clear();

		// A view of [fromIndex, toIndex) sharing this list's storage, as Java's subList.
		public virtual List subList(int fromIndex, int toIndex)
		{
			if (fromIndex < 0 || toIndex > items.Count || fromIndex > toIndex)
			{
				throw new global::java.lang.IndexOutOfBoundsException("fromIndex " + fromIndex + ", toIndex " + toIndex + ", size " + items.Count);
			}
			return new SubList(this, fromIndex, toIndex - fromIndex);
		}

		/// <summary>
		/// Unlike Java's view, this copies the range when made, so later changes to the parent are
		/// not seen; only set writes through, to the direct parent's storage, and add, addAll,
		/// remove and clear throw UnsupportedOperationException, which Java's subList allows.
		/// </summary>
		private sealed class SubList : ArrayList
		{
			private readonly ArrayList parent;

			private readonly int offset;

			internal SubList(ArrayList parent, int offset, int count)
			{
				this.parent = parent;
				this.offset = offset;
				for (int i = 0; i < count; i++)
				{
					items.Add(parent.items[offset + i]);
				}
			}

			public override object set(int index, object element)
			{
				object old = base.set(index, element);
				parent.items[offset + index] = element;
				return old;
			}

			public override bool add(object e) => throw new global::java.lang.UnsupportedOperationException();

			public override bool addAll(Collection c) => throw new global::java.lang.UnsupportedOperationException();

			public override bool remove(object o) => throw new global::java.lang.UnsupportedOperationException();

			public override void clear() => throw new global::java.lang.UnsupportedOperationException();
		}
	}
}
