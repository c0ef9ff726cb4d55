// Stand-in for java.io.ByteArrayOutputStream: an output stream into a growing byte array.
namespace java.io
{
	public class ByteArrayOutputStream : OutputStream
	{
		private readonly global::System.IO.MemoryStream buffer = new global::System.IO.MemoryStream();

		public ByteArrayOutputStream()
		{
		}

		public override void write(int b)
		{
			buffer.WriteByte((byte)b);
		}

		public override void write(byte[] b, int off, int len)
		{
			// A null b fails on b.Length with .NET's NullReferenceException, whereas Java throws
			// NullPointerException.
			if (off < 0 || len < 0 || off > b.Length - len)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			buffer.Write(b, off, len);
		}

		public virtual byte[] toByteArray()
		{
			return buffer.ToArray();
		}

		public virtual int size()
		{
			return (int)buffer.Length;
		}

		public virtual void reset()
		{
			buffer.SetLength(0);
		}
	}
}
