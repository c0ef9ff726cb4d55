/*
 * Models a Signed Certificate Timestamp and converts it to and from its binary form. getInstance
 * runs decode over a CTByteReader and then requires that no bytes remain, and getEncoded runs
 * encode through a CTByteWriter. encode and decode handle the fields in the same order, so a
 * change to one needs the same change in the other. Byte arrays are copied in the constructor and
 * in each getter.
 */
using java.io;
using org.bouncycastle.util;
using System;

namespace org.bouncycastle.cert.ct
{
	/// <summary>
	/// Signed Certificate Timestamp as defined in RFC 6962 section 3.2.
	/// </summary>
	[global::IKVM.Attributes.SourceFile(null)]
	public class SignedCertificateTimestamp : global::java.lang.Object
	{
		public const int LOG_ID_LENGTH = 32;

		public const int VERSION_V1 = 0;

		private readonly int sctVersion;

		private readonly byte[] logID;

		private readonly long timestamp;

		private readonly byte[] extensions;

		private readonly int hashAlgorithm;

		private readonly int signatureAlgorithm;

		private readonly byte[] signature;

		public virtual byte[] getEncoded()
		{
			global::java.io.ByteArrayOutputStream output = new global::java.io.ByteArrayOutputStream();
			try
			{
				// The stream is in memory, so any IOException is rewrapped as
				// IllegalStateException, while an IllegalArgumentException from a length check
				// passes through unchanged.
				this.encode(output);
			}
			catch (global::java.io.IOException ex)
			{
				throw global::org.bouncycastle.util.Exceptions.illegalStateException(ex.getMessage(), ex);
			}
			return output.toByteArray();
		}

		public static global::org.bouncycastle.cert.ct.SignedCertificateTimestamp getInstance(byte[] encoded)
		{
			global::org.bouncycastle.cert.ct.CTByteReader reader = new global::org.bouncycastle.cert.ct.CTByteReader(encoded);
			global::org.bouncycastle.cert.ct.SignedCertificateTimestamp result = global::org.bouncycastle.cert.ct.SignedCertificateTimestamp.decode(reader);
			// decode stops after the signature, so without this check extra bytes would be
			// ignored; input that is too short instead throws IllegalArgumentException from the
			// reader.
			if (reader.remaining() != 0)
			{
				throw new global::java.lang.IllegalArgumentException("trailing bytes after SignedCertificateTimestamp");
			}
			return result;
		}

		public SignedCertificateTimestamp(int version, byte[] logId, long time, byte[] extensionBytes, int hash, int signatureAlg, byte[] signatureBytes)
		{
			// All checks run before any field is set; the lengths of extensions and signature are
			// not limited here, and one over 65535 bytes makes getEncoded throw.
			if (logId == null || logId.Length != LOG_ID_LENGTH)
			{
				throw new global::java.lang.IllegalArgumentException("logID must be 32 bytes");
			}
			if (extensionBytes == null)
			{
				throw new global::java.lang.NullPointerException("'extensions' cannot be null (use an empty array for no extensions)");
			}
			if (signatureBytes == null)
			{
				throw new global::java.lang.NullPointerException("'signature' cannot be null");
			}
			if ((version & -256) != 0)
			{
				throw new global::java.lang.IllegalArgumentException("sctVersion must fit in a uint8");
			}
			if ((hash & -256) != 0 || (signatureAlg & -256) != 0)
			{
				throw new global::java.lang.IllegalArgumentException("algorithm bytes must fit in a uint8");
			}
			this.sctVersion = version;
			this.logID = global::org.bouncycastle.util.Arrays.clone(logId);
			this.timestamp = time;
			this.extensions = global::org.bouncycastle.util.Arrays.clone(extensionBytes);
			this.hashAlgorithm = hash;
			this.signatureAlgorithm = signatureAlg;
			this.signature = global::org.bouncycastle.util.Arrays.clone(signatureBytes);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		internal virtual void encode(global::java.io.ByteArrayOutputStream output)
		{
			global::org.bouncycastle.cert.ct.CTByteWriter writer = new global::org.bouncycastle.cert.ct.CTByteWriter(output);
			// The fixed fields take 1 + 32 + 8 + 2 + 1 + 1 + 2 = 47 bytes, so empty extensions and
			// a 64-byte signature encode to 111 bytes.
			writer.writeU8(this.sctVersion);
			// No length prefix is written, since the constructor enforces exactly 32 bytes and
			// decode reads LOG_ID_LENGTH bytes back.
			writer.writeBytes(this.logID);
			writer.writeU64(this.timestamp);
			writer.writeOpaqueU16(this.extensions);
			writer.writeU8(this.hashAlgorithm);
			writer.writeU8(this.signatureAlgorithm);
			writer.writeOpaqueU16(this.signature);
		}

		internal static global::org.bouncycastle.cert.ct.SignedCertificateTimestamp decode(global::org.bouncycastle.cert.ct.CTByteReader reader)
		{
			// readU8 yields 0 to 255, so the constructor's uint8 checks always pass for decoded
			// values.
			int version = reader.readU8();
			byte[] logId = reader.readBytes(LOG_ID_LENGTH);
			// All eight bytes go into a signed long, so a set top bit gives a negative timestamp,
			// which is kept as it is.
			long time = reader.readU64();
			byte[] extensionBytes = reader.readOpaqueU16();
			int hash = reader.readU8();
			int signatureAlg = reader.readU8();
			byte[] signatureBytes = reader.readOpaqueU16();
			return new global::org.bouncycastle.cert.ct.SignedCertificateTimestamp(version, logId, time, extensionBytes, hash, signatureAlg, signatureBytes);
		}

		public virtual int getSctVersion()
		{
			return this.sctVersion;
		}

		public virtual byte[] getLogID()
		{
			return global::org.bouncycastle.util.Arrays.clone(this.logID);
		}

		public virtual long getTimestamp()
		{
			return this.timestamp;
		}

		public virtual byte[] getExtensions()
		{
			return global::org.bouncycastle.util.Arrays.clone(this.extensions);
		}

		public virtual int getHashAlgorithm()
		{
			return this.hashAlgorithm;
		}

		public virtual int getSignatureAlgorithm()
		{
			return this.signatureAlgorithm;
		}

		public virtual byte[] getSignature()
		{
			return global::org.bouncycastle.util.Arrays.clone(this.signature);
		}
	}
}
