// Stand-in for com.branemex.protocol.commons.buffer.Buffer: a little-endian byte buffer with separate read and write positions.
namespace com.branemex.protocol.commons.buffer
{
	public class Buffer : global::java.lang.Object
	{
		private byte[] data;

		private int rpos;

		private int wpos;

		public Buffer()
		{
			data = new byte[64];
		}

		public Buffer(byte[] data)
		{
			this.data = data;
			wpos = data.Length;
		}

		public int available() => wpos - rpos;

		private void ensureAvailable(int n)
		{
			if (available() < n)
			{
				throw new BufferException("Underflow: wanted " + n + " bytes, " + available() + " available");
			}
		}

		public virtual byte[] readRawBytes(int length)
		{
			ensureAvailable(length);
			byte[] b = new byte[length];
			global::System.Array.Copy(data, rpos, b, 0, length);
			rpos += length;
			return b;
		}

		public virtual int readUInt16()
		{
			ensureAvailable(2);
			int v = global::System.Buffers.Binary.BinaryPrimitives.ReadUInt16LittleEndian(new global::System.ReadOnlySpan<byte>(data, rpos, 2));
			rpos += 2;
			return v;
		}

		public virtual long readUInt32()
		{
			ensureAvailable(4);
			long v = global::System.Buffers.Binary.BinaryPrimitives.ReadUInt32LittleEndian(new global::System.ReadOnlySpan<byte>(data, rpos, 4));
			rpos += 4;
			return v;
		}

		public virtual Buffer skip(int length)
		{
			ensureAvailable(length);
			rpos += length;
			return this;
		}

		private void ensureCapacity(int n)
		{
			if (data.Length - wpos < n)
			{
				global::System.Array.Resize(ref data, global::System.Math.Max(data.Length * 2, wpos + n));
			}
		}

		public virtual Buffer putRawBytes(byte[] b)
		{
			ensureCapacity(b.Length);
			global::System.Array.Copy(b, 0, data, wpos, b.Length);
			wpos += b.Length;
			return this;
		}

		/// <summary>
		/// Out-of-range values are truncated here, so 0x1FFFF writes FF FF, where the library
		/// buffer throws IllegalArgumentException.
		/// </summary>
		public virtual Buffer putUInt16(int v)
		{
			ensureCapacity(2);
			global::System.Buffers.Binary.BinaryPrimitives.WriteUInt16LittleEndian(new global::System.Span<byte>(data, wpos, 2), (ushort)v);
			wpos += 2;
			return this;
		}

		/// <summary>
		/// Likewise keeps only the low 32 bits instead of throwing on values outside 0 to
		/// 0xFFFFFFFF.
		/// </summary>
		public virtual Buffer putUInt32(long v)
		{
			ensureCapacity(4);
			global::System.Buffers.Binary.BinaryPrimitives.WriteUInt32LittleEndian(new global::System.Span<byte>(data, wpos, 4), (uint)v);
			wpos += 4;
			return this;
		}

		public virtual Buffer putLong(long v)
		{
			ensureCapacity(8);
			global::System.Buffers.Binary.BinaryPrimitives.WriteInt64LittleEndian(new global::System.Span<byte>(data, wpos, 8), v);
			wpos += 8;
			return this;
		}

		public virtual Buffer putReserved(int length) => putRawBytes(new byte[length]);

		// The bytes written and not yet read.
		public virtual byte[] getCompactData()
		{
			byte[] b = new byte[available()];
			global::System.Array.Copy(data, rpos, b, 0, b.Length);
			return b;
		}

		public class BufferException : global::java.lang.Exception
		{
			public BufferException(string message)
				: base(message)
			{
			}
		}
	}
}
