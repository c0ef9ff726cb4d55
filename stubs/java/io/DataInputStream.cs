// Stand-in for java.io.DataInputStream: reads big-endian primitives from an input stream.
namespace java.io
{
	/// <summary>
	/// available() is not passed on to the wrapped stream, so it gives 0, whereas Java's
	/// DataInputStream asks that stream.
	/// </summary>
	public class DataInputStream : InputStream
	{
		private readonly InputStream @in;

		public DataInputStream(InputStream @in)
		{
			this.@in = @in;
		}

		public override int read()
		{
			return @in.read();
		}

		public override int read(byte[] b, int off, int len)
		{
			return @in.read(b, off, len);
		}

		public void readFully(byte[] b)
		{
			int n = 0;
			while (n < b.Length)
			{
				int count = @in.read(b, n, b.Length - n);
				if (count < 0)
				{
					throw new EOFException();
				}
				n += count;
			}
		}

		public sbyte readByte()
		{
			int c = @in.read();
			if (c < 0)
			{
				throw new EOFException();
			}
			return (sbyte)c;
		}

		public int readInt()
		{
			byte[] b = new byte[4];
			readFully(b);
			return b[0] << 24 | b[1] << 16 | b[2] << 8 | b[3];
		}

		public override void close()
		{
			@in.close();
		}
	}
}
