#pragma warning disable CS0108
using System;
namespace org.bouncycastle.cert.plants
{
	[global::IKVM.Attributes.SourceFile(null)]
	public sealed class TrustAnchorIDs : global::java.lang.Object
	{
		public const int LOGS_ARC = 0;

		public const int LANDMARKS_ARC = 1;

		public const int LANDMARK_GROUPS_ARC = 2;

		public const int MAX_ID_LENGTH = 255;

		public static global::java.math.BigInteger certSerial(long logNumber, long index)
		{
			if (logNumber < 1 || logNumber > 65535)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("log_number out of range [1, 65535]: ").append(logNumber)
					.toString());
				throw ex;
			}
			if (index < 0 || index > 281474976710655L)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("index out of uint48 range: ").append(index)
					.toString());
				throw ex;
			}
			// The log number occupies the bits from bit 48 upward and the index the 48 bits below,
			// e.g. logNumber 1 and index 5 give 2^48 + 5 = 281474976710661.
			return global::java.math.BigInteger.valueOf(logNumber).shiftLeft(48).or(global::java.math.BigInteger.valueOf(index));
		}

		public static byte[] encodeComponent(long value)
		{
			// Encodes one component in base 128, most significant group first, with the high bit
			// set on every byte but the last; 0 becomes a single zero byte.
			if (value < 0)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("OID component cannot be negative");
				throw ex;
			}
			if (value == 0L)
			{
				return new byte[1];
			}
			// Counts 7-bit groups with an unsigned shift. Example: 300 needs two groups; 300 >> 7
			// = 2 becomes 0x82 with the continuation bit, and 300 & 0x7F = 44 becomes 0x2C, giving
			// 82 2C.
			int groupCount = 0;
			long remaining = value;
			while (remaining > 0)
			{
				groupCount++;
				remaining = (long)((ulong)remaining >> 7);
			}
			byte[] encoded = new byte[groupCount];
			for (int group = groupCount - 1; group >= 0; group--)
			{
				int octet = (int)((long)((ulong)value >> (7 * group)) & 0x7F);
				if (group > 0)
				{
					octet |= 128;
				}
				encoded[groupCount - 1 - group] = (byte)octet;
			}
			return encoded;
		}

		/// <summary>
		/// Returns the contents of a DER encoding with a one-byte tag, reading the length at index
		/// 1 either in short form (below 0x80) or in long form, where the low 7 bits count the
		/// length bytes that follow.
		/// </summary>
		private static byte[] stripDerHeader(byte[] der)
		{
			if (der.Length < 2)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("DER encoding too short");
				throw ex;
			}
			int lengthByte = der[1];
			int contentLength;
			int headerLength;
			if ((lengthByte & 0x80) == 0)
			{
				contentLength = lengthByte;
				headerLength = 2;
			}
			else
			{
				int lengthOctets = lengthByte & 0x7F;
				if (lengthOctets == 0 || der.Length < 2 + lengthOctets)
				{
					global::System.Exception ex = new global::java.lang.IllegalArgumentException("Invalid DER length encoding");
					throw ex;
				}
				contentLength = 0;
				for (int i = 0; i < lengthOctets; i++)
				{
					// Long-form length takes the following lengthOctets bytes big-endian; more than 3
					// length bytes can overflow the int.
					contentLength = (contentLength << 8) | der[2 + i];
				}
				headerLength = 2 + lengthOctets;
			}
			// Header plus stated content must span the array exactly, so trailing or missing bytes
			// are rejected.
			if (headerLength + contentLength != der.Length)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException("DER content length does not match");
				throw ex;
			}
			byte[] contents = new byte[contentLength];
			global::System.Array.Copy(der, headerLength, contents, 0, contentLength);
			return contents;
		}

		/// <summary>
		/// Sums all part lengths first, then copies the parts in order into one new array.
		/// </summary>
		private static byte[] concat(params byte[][] parts)
		{
			int totalLength = 0;
			byte[][] partsToMeasure = parts;
			int measureCount = partsToMeasure.Length;
			for (int i = 0; i < measureCount; i++)
			{
				byte[] part = partsToMeasure[i];
				totalLength += part.Length;
			}
			byte[] result = new byte[totalLength];
			int offset = 0;
			byte[][] partsToCopy = parts;
			int copyCount = partsToCopy.Length;
			for (int j = 0; j < copyCount; j++)
			{
				byte[] part = partsToCopy[j];
				global::System.Array.Copy(part, 0, result, offset, part.Length);
				offset += part.Length;
			}
			return result;
		}

		/// <summary>
		/// Returns the same array after checking that it is non-null (NullPointerException) and
		/// 1..MAX_ID_LENGTH bytes long (IllegalArgumentException), so a construction can be wrapped
		/// in the call.
		/// </summary>
		private static byte[] requireValidId(byte[] bytes, string name)
		{
			if (bytes == null)
			{
				global::System.Exception ex = new global::java.lang.NullPointerException(new global::java.lang.StringBuilder().append(name).append(" cannot be null")
					.toString());
				throw ex;
			}
			if (bytes.Length < 1 || bytes.Length > MAX_ID_LENGTH)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append(name).append(" binary length must be 1..")
					.append(MAX_ID_LENGTH)
					.append(" bytes (draft-ietf-tls-trust-anchor-ids sec. 3), got ")
					.append(bytes.Length)
					.toString());
				throw ex;
			}
			return bytes;
		}

		private TrustAnchorIDs()
		{
		}

		public static byte[] logId(byte[] caId, long logNumber)
		{
			requireValidId(caId, "caId");
			if (logNumber < 1 || logNumber > 65535)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("log_number out of range [1, 65535]: ").append(logNumber)
					.toString());
				throw ex;
			}
			// The combined ID is checked again, since a long caId plus components can exceed
			// MAX_ID_LENGTH.
			return requireValidId(concat(caId, encodeComponent(0L), encodeComponent(logNumber)), "log ID");
		}

		public static global::java.math.BigInteger certSerial(MTCLog log, long index)
		{
			return certSerial(log.getLogNumber(), index);
		}

		public static byte[] landmarkId(byte[] caId, long logNumber, long landmarkNumber)
		{
			requireValidId(caId, "caId");
			if (logNumber < 1 || logNumber > 65535)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("log_number out of range: ").append(logNumber)
					.toString());
				throw ex;
			}
			if (landmarkNumber < 1)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("landmark_number must be positive: ").append(landmarkNumber)
					.toString());
				throw ex;
			}
			// Arc 1 goes before the log and landmark numbers, after the same log-number check as
			// logId plus a positive landmark number.
			return requireValidId(concat(caId, encodeComponent(1L), encodeComponent(logNumber), encodeComponent(landmarkNumber)), "landmark ID");
		}

		public static byte[] landmarkGroupId(byte[] caId, long logNumber, long landmarkNumber)
		{
			requireValidId(caId, "caId");
			if (logNumber < 1 || logNumber > 65535)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("log_number out of range: ").append(logNumber)
					.toString());
				throw ex;
			}
			if (landmarkNumber < 1)
			{
				global::System.Exception ex = new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("landmark_number must be positive: ").append(landmarkNumber)
					.toString());
				throw ex;
			}
			// Built like landmarkId but with arc 2, so for equal inputs the two ID kinds differ
			// only in that component.
			return requireValidId(concat(caId, encodeComponent(2L), encodeComponent(logNumber), encodeComponent(landmarkNumber)), "landmark group ID");
		}

		/// <summary>
		/// Puts the text into a single-RDN X500Name whose one attribute is id_rdna_trustAnchorID
		/// with a UTF8String value; the text is not parsed here.
		/// </summary>
		public static global::org.bouncycastle.asn1.x500.X500Name issuerName(string dottedDecimal)
		{
			global::org.bouncycastle.asn1.x500.AttributeTypeAndValue attributeTypeAndValue = new global::org.bouncycastle.asn1.x500.AttributeTypeAndValue(global::org.bouncycastle.asn1.plants.MTCObjectIdentifiers.id_rdna_trustAnchorID, new global::org.bouncycastle.asn1.DERUTF8String(dottedDecimal));
			return new global::org.bouncycastle.asn1.x500.X500Name(new global::org.bouncycastle.asn1.x500.RDN[1]
			{
				new global::org.bouncycastle.asn1.x500.RDN(attributeTypeAndValue)
			});
		}

		public static string toDottedDecimal(byte[] id)
		{
			// The bytes are taken as RELATIVE-OID contents, with no length check.
			return global::org.bouncycastle.asn1.ASN1RelativeOID.fromContents(id).getId();
		}

		public static byte[] fromDottedDecimal(string dottedDecimal)
		{
			global::org.bouncycastle.asn1.ASN1RelativeOID relativeOid = new global::org.bouncycastle.asn1.ASN1RelativeOID(dottedDecimal);
			byte[] der;
			try
			{
				// An IOException while encoding is rethrown as an IllegalStateException naming the
				// input; the DER header is then removed so only the component bytes remain.
				der = ((global::org.bouncycastle.asn1.ASN1Primitive)relativeOid).getEncoded();
			}
			catch (global::java.io.IOException ex)
			{
				throw (Exception)global::org.bouncycastle.util.Exceptions.illegalStateException(new global::java.lang.StringBuilder().append("unable to encode RELATIVE-OID for ").append(dottedDecimal)
					.toString(), (global::System.Exception)ex);
			}
			return requireValidId(stripDerHeader(der), "trust anchor ID");
		}
	}
}
