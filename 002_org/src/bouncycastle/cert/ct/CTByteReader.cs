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
		internal CTByteReader(byte[] barr) : this(barr, 0, barr.Length)
		{
		}

		/// <summary>
		/// The region is i1 up to i1 + i2; reads never go past it, even when the array is longer.
		/// </summary>
		internal CTByteReader(byte[] barr, int i1, int i2)
		{
			this.buffer = barr;
			this.pos = i1;
			this.end = i1 + i2;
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
			int value = this.buffer[this.pos++];
			return value;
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
		internal byte[] readBytes(int i)
		{
			this.ensure(i);
			byte[] bytes = global::org.bouncycastle.util.Arrays.copyOfRange(this.buffer, this.pos, this.pos + i);
			this.pos += i;
			return bytes;
		}

		/// <summary>
		/// The new reader shares the buffer and is limited to the next i bytes, and this reader
		/// moves past them.
		/// </summary>
		internal global::org.bouncycastle.cert.ct.CTByteReader subReader(int i)
		{
			this.ensure(i);
			global::org.bouncycastle.cert.ct.CTByteReader reader = new global::org.bouncycastle.cert.ct.CTByteReader(this.buffer, this.pos, i);
			this.pos += i;
			return reader;
		}

		private void ensure(int i)
		{
			// A negative count is rejected along with reads past the end. The position is left
			// unchanged on failure.
			if (i < 0 || this.pos + i > this.end)
			{
				string message = new global::java.lang.StringBuilder().append("truncated CT structure: requested ").append(i).append(" bytes, only ").append(this.remaining()).append(" remain").toString();
				throw new global::java.lang.IllegalArgumentException(message);
			}
		}
	}
}
