// Stand-in for java.io.InputStream: a byte source; subclasses read single bytes, the array forms hand on to them.
namespace java.io
{
	public abstract class InputStream : global::java.lang.Object, Closeable
	{
		// The next byte as 0..255, or -1 at the end of the stream.
		public abstract int read();

		public virtual int read(byte[] b)
		{
			return read(b, 0, b.Length);
		}

		// Up to len bytes; -1 at the end of the stream when len is not 0.
		public virtual int read(byte[] b, int off, int len)
		{
			if (off < 0 || len < 0 || off > b.Length - len)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			int n = 0;
			while (n < len)
			{
				int c = read();
				if (c < 0)
				{
					return n == 0 ? -1 : n;
				}
				b[off + n++] = (byte)c;
			}
			return n;
		}

		public virtual int available()
		{
			return 0;
		}

		public virtual void close()
		{
		}
	}
}
