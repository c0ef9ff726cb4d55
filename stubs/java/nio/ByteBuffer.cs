// Stand-in for java.nio.ByteBuffer: a heap byte buffer (array, offset, position, limit), big-endian unless ordered otherwise.
namespace java.nio
{
	public sealed class ByteBuffer : global::java.lang.Object
	{
		private readonly byte[] hb;

		// Where index 0 of this buffer sits in the array; a slice starts further in.
		private readonly int offset;

		private readonly int cap;

		private int pos;

		private int lim;

		private bool bigEndian = true;

		private ByteBuffer(byte[] hb, int offset, int cap, int pos, int lim)
		{
			this.hb = hb;
			this.offset = offset;
			this.cap = cap;
			this.pos = pos;
			this.lim = lim;
		}

		public static ByteBuffer wrap(byte[] array)
		{
			return new ByteBuffer(array, 0, array.Length, 0, array.Length);
		}

		public static ByteBuffer wrap(byte[] array, int offset, int length)
		{
			if (offset < 0 || length < 0 || offset > array.Length - length)
			{
				throw new global::java.lang.IndexOutOfBoundsException();
			}
			return new ByteBuffer(array, 0, array.Length, offset, offset + length);
		}

		// A new buffer over the remaining bytes: its index 0 is this one's position; the order goes back to big-endian.
		public ByteBuffer slice()
		{
			int rem = remaining();
			return new ByteBuffer(hb, offset + pos, rem, 0, rem);
		}

		public ByteBuffer order(ByteOrder bo)
		{
			bigEndian = bo == ByteOrder.BIG_ENDIAN;
			return this;
		}

		public byte[] array()
		{
			return hb;
		}

		public int arrayOffset()
		{
			return offset;
		}

		public int position()
		{
			return pos;
		}

		public ByteBuffer position(int newPosition)
		{
			// No mark is kept, so unlike Java nothing here discards a mark when position, limit,
			// clear or flip changes the bounds.
			if (newPosition < 0 || newPosition > lim)
			{
				throw new global::java.lang.IllegalArgumentException("newPosition > limit: (" + newPosition + " > " + lim + ")");
			}
			pos = newPosition;
			return this;
		}

		public int limit()
		{
			return lim;
		}

		public int remaining()
		{
			return lim - pos;
		}

		public sbyte get(int index)
		{
			return (sbyte)hb[at(index, 1)];
		}

		public short getShort(int index)
		{
			return (short)read(index, 2);
		}

		public int getInt(int index)
		{
			return (int)read(index, 4);
		}

		public long getLong(int index)
		{
			return read(index, 8);
		}

		private long read(int index, int size)
		{
			int start = at(index, size);
			long v = 0;
			for (int i = 0; i < size; i++)
			{
				v = v << 8 | hb[start + (bigEndian ? i : size - 1 - i)];
			}
			return v;
		}

		// Absolute reads stay below the limit, as Java checks them.
		private int at(int index, int size)
		{
			if (index < 0 || size > lim - index)
			{
				throw new global::java.lang.IndexOutOfBoundsException("Index " + index + " out of bounds for length " + lim);
			}
			return offset + index;
		}

		public static ByteBuffer allocate(int capacity)
		{
			if (capacity < 0)
			{
				throw new global::java.lang.IllegalArgumentException("capacity < 0: (" + capacity + " < 0)");
			}
			return new ByteBuffer(new byte[capacity], 0, capacity, 0, capacity);
		}
		public int capacity() => cap;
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
			// Unlike Java, off and length are not checked against dst, so a bad range fails inside
			// Array.Copy with a .NET argument exception rather than IndexOutOfBoundsException.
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
			// As in get, the src range is left to Array.Copy instead of being checked for
			// IndexOutOfBoundsException.
			if (length > remaining())
			{
				throw new BufferOverflowException();
			}
			global::System.Array.Copy(src, off, hb, offset + pos, length);
			pos += length;
			return this;
		}
	}
}
