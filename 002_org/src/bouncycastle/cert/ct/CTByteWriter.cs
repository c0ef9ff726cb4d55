/*
 * Encodes big-endian unsigned integers of one, two and eight bytes, and byte arrays either raw or
 * preceded by a one- or two-byte length, appending everything to the ByteArrayOutputStream given
 * to the constructor. CTByteReader reads this byte layout back. Each range check throws before any
 * byte of the rejected value is written.
 */
using System;

namespace org.bouncycastle.cert.ct
{
	/// <summary>
	/// Sequential big-endian writer backed by a ByteArrayOutputStream.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	internal sealed class CTByteWriter : global::java.lang.Object
	{
		private readonly global::java.io.ByteArrayOutputStream @out;

		internal CTByteWriter(global::java.io.ByteArrayOutputStream output)
		{
			this.@out = output;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeU16(int value)
		{
			// The mask rejects negatives and anything above 65535: 65535 passes, while 65536 and
			// -1 both throw IllegalArgumentException.
			if ((value & -65536) != 0)
			{
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("value ").append(value).append(" does not fit in a uint16").toString());
			}
			this.@out.write(value >> 8 & 255);
			this.@out.write(value & 255);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeU8(int value)
		{
			if ((value & -256) != 0)
			{
				throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("value ").append(value).append(" does not fit in a uint8").toString());
			}
			this.@out.write(value);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeU64(long value)
		{
			// Writes the most significant byte first and keeps all 64 bits, so -1 becomes eight
			// 0xFF bytes and readU64 returns -1 again.
			for (int shift = 7; shift >= 0; shift--)
			{
				this.@out.write((int)(value >> (shift * 8) & 255L));
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeBytes(byte[] data)
		{
			((global::java.io.OutputStream)this.@out).write(data);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeOpaqueU16(byte[] data)
		{
			// An array longer than 65535 bytes fails this check before any of its data reaches the
			// stream.
			this.writeU16(data.Length);
			((global::java.io.OutputStream)this.@out).write(data);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeOpaqueU8(byte[] data)
		{
			this.writeU8(data.Length);
			((global::java.io.OutputStream)this.@out).write(data);
		}
	}
}
