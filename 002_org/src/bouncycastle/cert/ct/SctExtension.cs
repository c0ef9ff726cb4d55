/*
 * Holds one extension as a type number checked to fit in 16 bits and a byte array that is copied
 * on entry and on every read, so callers cannot change the stored bytes.
 */
using System;

namespace org.bouncycastle.cert.ct
{
	/// <summary>
	/// A Signed Certificate Timestamp extension: a uint16 extension type and its opaque data.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	public class SctExtension : global::java.lang.Object
	{
		private readonly int extensionType;

		private readonly byte[] extensionData;

		public SctExtension(int type, byte[] data)
		{
			// Negative types and types above 65535 both fail this mask.
			if ((type & -65536) != 0)
			{
				throw new global::java.lang.IllegalArgumentException("extensionType must fit in a uint16");
			}
			if (data == null)
			{
				throw new global::java.lang.NullPointerException("'extensionData' cannot be null");
			}
			this.extensionType = type;
			this.extensionData = global::org.bouncycastle.util.Arrays.clone(data);
		}

		public virtual int getExtensionType()
		{
			return this.extensionType;
		}

		public virtual byte[] getExtensionData()
		{
			return global::org.bouncycastle.util.Arrays.clone(this.extensionData);
		}
	}
}
