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

		internal CTByteWriter(global::java.io.ByteArrayOutputStream baos)
		{
			this.@out = baos;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeU16(int i)
		{
			// Any bit above the low 16 means out of range; negative values fail too. Nothing is
			// written when it throws.
			if ((i & -65536) != 0)
			{
				string message = new global::java.lang.StringBuilder().append("value ").append(i).append(" does not fit in a uint16").toString();
				throw new global::java.lang.IllegalArgumentException(message);
			}
			this.@out.write(i >> 8 & 255);
			this.@out.write(i & 255);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeU8(int i)
		{
			// Allows only 0..255; the check runs before anything is written.
			if ((i & -256) != 0)
			{
				string message = new global::java.lang.StringBuilder().append("value ").append(i).append(" does not fit in a uint8").toString();
				throw new global::java.lang.IllegalArgumentException(message);
			}
			this.@out.write(i);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeU64(long l)
		{
			// Eight bytes, most significant first, covering the full signed range. For example, 1
			// becomes seven 0x00 bytes and then 0x01.
			for (int shift = 7; shift >= 0; shift--)
			{
				this.@out.write((int)(l >> (shift * 8) & 255L));
			}
		}

		/// <summary>
		/// Writes the bytes with no length prefix, so the reader must already know the size, as
		/// with the 32-byte log id.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeBytes(byte[] barr)
		{
			((global::java.io.OutputStream)this.@out).write(barr);
		}

		/// <summary>
		/// The prefix check throws for arrays over 65535 bytes before any byte is written.
		/// </summary>
		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeOpaqueU16(byte[] barr)
		{
			this.writeU16(barr.Length);
			((global::java.io.OutputStream)this.@out).write(barr);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal void writeOpaqueU8(byte[] barr)
		{
			this.writeU8(barr.Length);
			((global::java.io.OutputStream)this.@out).write(barr);
		}
	}
}
