// Stand-in for java.util.concurrent.CopyOnWriteArrayList: each change copies the list, so iterators see a fixed snapshot.
namespace java.util.concurrent
{
	public class CopyOnWriteArrayList : global::java.lang.Object, global::java.util.List
	{
		private volatile object[] array = new object[0];

		private readonly object writeLock = new object();

		private void change(global::System.Action<global::System.Collections.Generic.List<object>> edit)
		{
			lock (writeLock)
			{
				global::System.Collections.Generic.List<object> copy = new global::System.Collections.Generic.List<object>(array);
				edit(copy);
				array = copy.ToArray();
			}
		}

		public virtual int size() => array.Length;

		public virtual bool isEmpty() => array.Length == 0;

		public virtual bool contains(object o) => global::System.Array.Exists(array, x => global::java.util.Objects.equals(x, o));

		public virtual bool add(object e)
		{
			change(l => l.Add(e));
			return true;
		}

		public virtual bool addAll(global::java.util.Collection c)
		{
			object[] added = c.toArray();
			change(l => l.AddRange(added));
			return added.Length > 0;
		}

		public virtual bool remove(object o)
		{
			bool removed = false;
			change(l =>
			{
				int i = l.FindIndex(x => global::java.util.Objects.equals(x, o));
				if (i >= 0)
				{
					l.RemoveAt(i);
					removed = true;
				}
			});
			return removed;
		}

		public virtual void clear() => change(l => l.Clear());

		public virtual object get(int index) => array[index];

		public virtual object set(int index, object element)
		{
			object old = null;
			change(l =>
			{
				old = l[index];
				l[index] = element;
			});
			return old;
		}

		/// <summary>
		/// Unlike Java's view, this subList is over a snapshot copy, so set on it never changes
		/// this list and later changes here are not seen.
		/// </summary>
		public virtual global::java.util.List subList(int fromIndex, int toIndex) => global::java.util.Arrays.asList(array).subList(fromIndex, toIndex);

		public virtual object[] toArray() => (object[])array.Clone();

		public virtual global::java.util.Iterator iterator() => global::java.util.Arrays.asList(array).iterator();
	}
}
