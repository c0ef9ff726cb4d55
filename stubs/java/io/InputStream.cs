// Stand-in for java.io.InputStream: a byte source; subclasses read single bytes, the array forms hand on to them.
namespace java.io
{
	public abstract class InputStream : global::java.lang.Object, Closeable
	{
		// The next byte as 0..255, or -1 at the end.
		public abstract int read();

		public virtual int read(byte[] b)
		{
			return read(b, 0, b.Length);
		}

		public virtual int read(byte[] b, int off, int len)
		{
			if (off < 0 || len < 0 || off > b.Length - len)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			if (len == 0)
			{
				return 0;
			}
			int c = read();
			if (c == -1)
			{
				return -1;
			}
			b[off] = (byte)c;
			return 1;
		}

		public virtual void close()
		{
		}
	}
}
