// Stand-in for java.util.stream.Stream: a lazy sequence of objects, handing on to IEnumerable.
namespace java.util.stream
{
	public sealed class Stream : global::java.lang.Object
	{
		private readonly global::System.Collections.Generic.IEnumerable<object> source;

		internal Stream(global::System.Collections.Generic.IEnumerable<object> source)
		{
			this.source = source;
		}

		/// <summary>
		/// Each call enumerates the source afresh; Java throws IllegalStateException once a stream
		/// has been used.
		/// </summary>
		public global::java.util.Iterator iterator() => new EnumeratorIterator(source.GetEnumerator());

		private sealed class EnumeratorIterator : global::java.util.Iterator
		{
			private readonly global::System.Collections.Generic.IEnumerator<object> e;

			private bool ready;

			private bool more;

			internal EnumeratorIterator(global::System.Collections.Generic.IEnumerator<object> e)
			{
				this.e = e;
			}

			public bool hasNext()
			{
				if (!ready)
				{
					more = e.MoveNext();
					ready = true;
				}
				return more;
			}

			public object next()
			{
				if (!hasNext())
				{
					throw new global::java.util.NoSuchElementException();
				}
				ready = false;
				return e.Current;
			}
		}
	}
}
