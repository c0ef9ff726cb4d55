// Stand-in for java.io.InputStream: a byte source; subclasses read single bytes or ranges.
namespace java.io
{
	public abstract class InputStream : global::java.lang.Object, Closeable
	{
		// The next byte as 0..255, or -1 at the end of the stream.
		public abstract int read();

		// Up to len bytes into b[off..]; -1 at the end of the stream, 0 only when len is 0.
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

		public virtual int read(byte[] b)
		{
			return read(b, 0, b.Length);
		}

		public virtual int available()
		{
			return 0;
		}

		// Copies the rest of this stream into out and returns the number of bytes copied.
		public virtual long transferTo(OutputStream @out)
		{
			byte[] buffer = new byte[8192];
			long total = 0;
			int n;
			while ((n = read(buffer, 0, buffer.Length)) >= 0)
			{
				@out.write(buffer, 0, n);
				total += n;
			}
			return total;
		}

		public virtual void close()
		{
		}
	}
}
