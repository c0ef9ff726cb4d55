using System;

namespace org.bouncycastle.cert.ct
{
	/// <summary>
	/// Sequential big-endian reader over a byte array region.  Tracks the next read position
	/// and the end of the region; all reads fail fast if the region is truncated.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	internal sealed class CTByteReader : global::java.lang.Object
	{
		private readonly byte[] buffer;

		private int pos;

		private readonly int end;

		/// <summary>
		/// Reads the whole array; a null array throws here because its Length is read.
		/// </summary>
		internal CTByteReader(byte[] data) : this(data, 0, data.Length)
		{
		}

		/// <summary>
		/// The region is offset up to offset + length; reads never go past it, even when the array is longer.
		/// </summary>
		internal CTByteReader(byte[] data, int offset, int length)
		{
			this.buffer = data;
			this.pos = offset;
			this.end = offset + length;
		}

		/// <summary>
		/// Two bytes, most significant first. C# bytes are unsigned, so the result is 0..65535. For
		/// example, 0x01 0x02 gives 258.
		/// </summary>
		internal int readU16()
		{
			this.ensure(2);
			int value = this.buffer[this.pos] << 8 | this.buffer[this.pos + 1];
			this.pos += 2;
			return value;
		}

		internal int readU8()
		{
			this.ensure(1);
			return this.buffer[this.pos++];
		}

		internal int remaining()
		{
			return this.end - this.pos;
		}

		/// <summary>
		/// The first byte is the most significant. A first byte of 0x80 or more makes the result
		/// negative, because all 64 bits are kept.
		/// </summary>
		internal long readU64()
		{
			this.ensure(8);
			long value = 0L;
			for (int index = 0; index < 8; index++)
			{
				value = value << 8 | this.buffer[this.pos + index];
			}
			this.pos += 8;
			return value;
		}

		/// <summary>
		/// A two-byte length followed by that many bytes. A length of zero gives an empty array.
		/// </summary>
		internal byte[] readOpaqueU16()
		{
			int length = this.readU16();
			return this.readBytes(length);
		}

		internal byte[] readOpaqueU8()
		{
			int length = this.readU8();
			return this.readBytes(length);
		}

		/// <summary>
		/// Returns a copy, so the caller can change it without touching the buffer.
		/// </summary>
		internal byte[] readBytes(int length)
		{
			this.ensure(length);
			byte[] bytes = global::org.bouncycastle.util.Arrays.copyOfRange(this.buffer, this.pos, this.pos + length);
			this.pos += length;
			return bytes;
		}

		/// <summary>
		/// The new reader shares the buffer and is limited to the next length bytes, and this reader
		/// moves past them.
		/// </summary>
		internal global::org.bouncycastle.cert.ct.CTByteReader subReader(int length)
		{
			this.ensure(length);
			global::org.bouncycastle.cert.ct.CTByteReader reader = new global::org.bouncycastle.cert.ct.CTByteReader(this.buffer, this.pos, length);
			this.pos += length;
			return reader;
		}

		private void ensure(int count)
		{
			// A negative count is rejected along with reads past the end. The position is left
			// unchanged on failure.
			if (count < 0 || this.pos + count > this.end)
			{
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("truncated CT structure: requested ").append(count).append(" bytes, only ").append(this.remaining()).append(" remain").toString());
			}
		}
	}
}
