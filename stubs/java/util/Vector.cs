// Stand-in for java.util.Vector: a growable array of objects, handing on to System.Collections.Generic.List.
namespace java.util
{
	/// <summary>
	/// Unsynchronized, unlike Java's Vector; bad indexes throw IndexOutOfBoundsException, not
	/// ArrayIndexOutOfBoundsException.
	/// </summary>
	public class Vector : global::java.lang.Object
	{
		private readonly global::System.Collections.Generic.List<object> items = new global::System.Collections.Generic.List<object>();

		public virtual void addElement(object obj)
		{
			items.Add(obj);
		}

		public virtual object elementAt(int index)
		{
			if (index < 0 || index >= items.Count)
			{
				throw new global::java.lang.IndexOutOfBoundsException(index + " >= " + items.Count);
			}
			return items[index];
		}

		public virtual int size()
		{
			return items.Count;
		}
	}
}
