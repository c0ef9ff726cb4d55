// Stand-in for java.io.OutputStream: a byte sink; subclasses write single bytes, the array forms hand on to them.
namespace java.io
{
	public abstract class OutputStream : global::java.lang.Object, Closeable
	{
		public abstract void write(int b);

		public virtual void write(byte[] b)
		{
			write(b, 0, b.Length);
		}

		public virtual void write(byte[] b, int off, int len)
		{
			if (b == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			if (off < 0 || len < 0 || off > b.Length - len)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			for (int i = 0; i < len; i++)
			{
				write(b[off + i]);
			}
		}

		public virtual void flush()
		{
		}

		public virtual void close()
		{
		}
	}
}
