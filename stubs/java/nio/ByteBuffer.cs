// Stand-in for java.nio.ByteBuffer: a heap byte array with position, limit and capacity, as Java's buffer rules.
namespace java.nio
{
	public sealed class ByteBuffer : global::java.lang.Object
	{
		private readonly byte[] hb;

		private readonly int offset;

		private readonly int cap;

		private int pos;

		private int lim;

		private ByteBuffer(byte[] hb, int offset, int cap, int pos, int lim)
		{
			this.hb = hb;
			this.offset = offset;
			this.cap = cap;
			this.pos = pos;
			this.lim = lim;
		}

		public static ByteBuffer allocate(int capacity)
		{
			if (capacity < 0)
			{
				throw new global::java.lang.IllegalArgumentException("capacity < 0: (" + capacity + " < 0)");
			}
			return new ByteBuffer(new byte[capacity], 0, capacity, 0, capacity);
		}

		public static ByteBuffer wrap(byte[] array) => wrap(array, 0, array.Length);

		// The whole array backs the buffer; position is offset and limit offset + length.
		public static ByteBuffer wrap(byte[] array, int offset, int length)
		{
			if (offset < 0 || length < 0 || offset > array.Length - length)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			return new ByteBuffer(array, 0, array.Length, offset, offset + length);
		}

		public int capacity() => cap;

		public int position() => pos;

		public ByteBuffer position(int newPosition)
		{
			if (newPosition < 0 || newPosition > lim)
			{
				throw new global::java.lang.IllegalArgumentException("newPosition > limit: (" + newPosition + " > " + lim + ")");
			}
			pos = newPosition;
			return this;
		}

		public int limit() => lim;

		public ByteBuffer limit(int newLimit)
		{
			if (newLimit < 0 || newLimit > cap)
			{
				throw new global::java.lang.IllegalArgumentException("newLimit > capacity: (" + newLimit + " > " + cap + ")");
			}
			lim = newLimit;
			if (pos > lim)
			{
				pos = lim;
			}
			return this;
		}

		public int remaining() => lim - pos;

		public bool hasRemaining() => pos < lim;

		public ByteBuffer clear()
		{
			pos = 0;
			lim = cap;
			return this;
		}

		public ByteBuffer flip()
		{
			lim = pos;
			pos = 0;
			return this;
		}

		public ByteBuffer get(byte[] dst) => get(dst, 0, dst.Length);

		public ByteBuffer get(byte[] dst, int off, int length)
		{
			if (length > remaining())
			{
				throw new BufferUnderflowException();
			}
			global::System.Array.Copy(hb, offset + pos, dst, off, length);
			pos += length;
			return this;
		}

		public ByteBuffer put(byte[] src, int off, int length)
		{
			if (length > remaining())
			{
				throw new BufferOverflowException();
			}
			global::System.Array.Copy(src, off, hb, offset + pos, length);
			pos += length;
			return this;
		}

		public byte[] array() => hb;
	}
}
