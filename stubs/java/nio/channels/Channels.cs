// Stand-in for java.nio.channels.Channels: streams over byte channels.
namespace java.nio.channels
{
	public static class Channels
	{
		/// <summary>
		/// A null channel is accepted here and fails only on first use; Java's newInputStream
		/// rejects it at once with NullPointerException.
		/// </summary>
		public static global::java.io.InputStream newInputStream(ReadableByteChannel ch) => new ChannelInputStream(ch);

		public static global::java.io.OutputStream newOutputStream(WritableByteChannel ch) => new ChannelOutputStream(ch);

		private sealed class ChannelInputStream : global::java.io.InputStream
		{
			private readonly ReadableByteChannel ch;

			internal ChannelInputStream(ReadableByteChannel ch)
			{
				this.ch = ch;
			}

			public override int read()
			{
				byte[] one = new byte[1];
				return read(one, 0, 1) < 0 ? -1 : one[0];
			}

			public override int read(byte[] b, int off, int len)
			{
				if (off < 0 || len < 0 || off > b.Length - len)
				{
					throw new global::java.lang.IndexOutOfBoundsException();
				}
				if (len == 0)
				{
					return 0;
				}
				int n;
				do
				{
					n = ch.read(global::java.nio.ByteBuffer.wrap(b, off, len));
				}
				while (n == 0);
				return n;
			}

			public override void close() => ch.close();
		}

		private sealed class ChannelOutputStream : global::java.io.OutputStream
		{
			private readonly WritableByteChannel ch;

			internal ChannelOutputStream(WritableByteChannel ch)
			{
				this.ch = ch;
			}

			public override void write(int b) => write(new byte[] { (byte)b }, 0, 1);

			// A channel may take fewer bytes than offered, so writing repeats until all are taken.
			public override void write(byte[] b, int off, int len)
			{
				global::java.nio.ByteBuffer bb = global::java.nio.ByteBuffer.wrap(b, off, len);
				while (bb.hasRemaining())
				{
					ch.write(bb);
				}
			}

			public override void close() => ch.close();
		}
	}
}
