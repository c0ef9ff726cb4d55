// Stand-in for java.io.ByteArrayInputStream: an input stream over a byte array.
namespace java.io
{
	public class ByteArrayInputStream : InputStream
	{
		private readonly byte[] buf;

		private int pos;

		public ByteArrayInputStream(byte[] buf)
		{
			this.buf = buf;
		}

		public override int read()
		{
			return pos < buf.Length ? buf[pos++] : -1;
		}

		public override int read(byte[] b, int off, int len)
		{
			if (off < 0 || len < 0 || off > b.Length - len)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			if (pos >= buf.Length)
			{
				// At the end of the array a zero-length read gives 0 here, whereas Java's
				// ByteArrayInputStream gives -1.
				return len == 0 ? 0 : -1;
			}
			int n = global::System.Math.Min(len, buf.Length - pos);
			global::System.Array.Copy(buf, pos, b, off, n);
			pos += n;
			return n;
		}

		public override int available()
		{
			return buf.Length - pos;
		}
	}
}
