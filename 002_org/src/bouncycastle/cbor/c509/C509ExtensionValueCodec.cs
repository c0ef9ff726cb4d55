/*
 * Converts X.509 extension values between their DER encoding and a compact CBOR form, picked by an
 * integer extension type. The public encodeValue parses the DER bytes into ASN.1 objects and
 * writes CBOR through a CBOREncoder, returning null when the value has no compact form or fails to
 * parse. decodeValue reads that CBOR form from a CBORDecoder and rebuilds the DER bytes, throwing
 * IOException on malformed input. Shared helpers convert general names, bit strings, IP prefixes
 * and delta-coded numbers in both directions. Six static maps, filled once by the static
 * constructor, turn small integer codes into extended key usage, certificate policy and access
 * method OIDs and back; an OID missing from a map is written as its raw content bytes.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.math;
using java.util;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.x500;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor.c509
{
	/// <summary>
	/// Holds only static members; the private constructor stops instances, and the only state is
	/// the read-only OIDs and tables that the static constructor sets up.
	/// </summary>
	internal class C509ExtensionValueCodec : java.lang.Object
	{
		/// <summary>
		/// General name type codes: the negative values pick one of three known otherName types and
		/// 0 through 8 follow the GeneralName tag numbers. They match the literal cases in
		/// decodeGeneralName and encodeGeneralName.
		/// </summary>
		internal const int GN_OTHER_NAME_MAC_ADDRESS = -3;

		internal const int GN_OTHER_NAME_SMTP_UTF8_MAILBOX = -2;

		internal const int GN_OTHER_NAME_HARDWARE_MODULE_NAME = -1;

		internal const int GN_OTHER_NAME = 0;

		internal const int GN_RFC822_NAME = 1;

		internal const int GN_DNS_NAME = 2;

		internal const int GN_DIRECTORY_NAME = 4;

		internal const int GN_URI = 6;

		internal const int GN_IP_ADDRESS = 7;

		internal const int GN_REGISTERED_ID = 8;

		/// <summary>
		/// otherName type OIDs, built in the static constructor as branches of id_on.
		/// encodeGeneralName tests for them to choose the short codes -1, -2 and -3.
		/// </summary>
		private static readonly ASN1ObjectIdentifier id_on;

		private static readonly ASN1ObjectIdentifier id_on_hardwareModuleName;

		private static readonly ASN1ObjectIdentifier id_on_SmtpUTF8Mailbox;

		private static readonly ASN1ObjectIdentifier id_on_MACAddress;

		/// <summary>
		/// Extended key usage code to OID. ekuOidToCode holds the same pairs reversed, and
		/// registerTable keeps the two maps one-to-one, so decode and encode agree on every code.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;")]
		private static readonly Map ekuCodeToOid;

		[Signature("Ljava/util/Map<Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/Integer;>;")]
		private static readonly Map ekuOidToCode;

		/// <summary>
		/// Certificate policy code to OID and back, used by readPolicyId and writePolicyId for both
		/// CertificatePolicies and PolicyMappings values.
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;")]
		private static readonly Map policyCodeToOid;

		[Signature("Ljava/util/Map<Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/Integer;>;")]
		private static readonly Map policyOidToCode;

		/// <summary>
		/// Access method code to OID and back, used for both information access types (9 and 31).
		/// </summary>
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;")]
		private static readonly Map accessCodeToOid;

		[Signature("Ljava/util/Map<Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/Integer;>;")]
		private static readonly Map accessOidToCode;

		/// <summary>
		/// Policy qualifier OIDs; encodeCertificatePolicies accepts only these two qualifier kinds,
		/// written as codes 1 and 2.
		/// </summary>
		private static readonly ASN1ObjectIdentifier id_qt_cps;

		private static readonly ASN1ObjectIdentifier id_qt_unotice;

		/// <summary>
		/// Returns the CBOR bytes for one extension value, or null when that type has no compact
		/// form. Output goes to a fresh buffer, so a partial write by the inner encodeValue before
		/// it returns false is thrown away with the buffer.
		/// </summary>
		internal static byte[] encodeValue(int type, byte[] data)
		{
			try
			{
				ByteArrayOutputStream bOut = new ByteArrayOutputStream();
				CBOREncoder encoder = new CBOREncoder(bOut);
				// A false result means the value is well formed DER that this compact form cannot
				// express, such as a non-CA BasicConstraints that carries a path length.
				if (!encodeValue(type, data, encoder))
				{
					return null;
				}
				return bOut.toByteArray();
			}
			catch (IOException)
			{
				return null;
			}
			catch (RuntimeException)
			{
				return null;
			}
		}

		/// <summary>
		/// Reads one CBOR value for the given extension type and returns its DER encoding. Each
		/// case undoes the matching case of the private encodeValue and checks the same canonical
		/// rules, for example that an array form holds at least two items where a bare item would
		/// do.
		/// </summary>
		[Throws(new string[] { "java.io.IOException" })]
		internal static byte[] decodeValue(int type, CBORDecoder decoder)
		{
			switch (type)
			{
			case 1:
				return derEncode(new DEROctetString(decoder.readByteString()));
			// The unsigned integer is a named-bit mask with bit i standing for BIT STRING bit i.
			// For example 5 becomes bits 0 and 2, which is byte 0xA0 with 5 pad bits.
			case 2:
				return derEncode(uintToNamedBits(decoder.readUnsignedInteger()));
			case 3:
			case 25:
				// A bare text string is the short form for exactly one DNS name. Any other name
				// list is an array of (type, value) pairs.
				if (decoder.peekMajorType() == 3)
				{
					return derEncode(new GeneralNames(new GeneralName(2, decoder.readTextString())));
				}
				return derEncode(decodeGeneralNames(decoder, false));
			case 4:
			{
				// The path length is signed: -2 means not a CA, -1 means a CA with no limit, and 0
				// or more is the CA's limit. Anything below -2 is rejected.
				int pathLen = decoder.readInt();
				switch (pathLen)
				{
				case -2:
					return derEncode(new BasicConstraints(false));
				case -1:
					return derEncode(new BasicConstraints(true));
				default:
					if (pathLen < 0)
					{
						throw new IOException(new StringBuilder().append("malformed C509 BasicConstraints value: ").append(pathLen).toString());
					}
					return derEncode(new BasicConstraints(pathLen));
				}
			}
			case 5:
			case 29:
				return decodeDistributionPoints(decoder);
			case 6:
				return decodeCertificatePolicies(decoder);
			case 7:
			{
				// A lone byte string is the short form holding only a key identifier. Otherwise
				// all three fields must be present, in the order key identifier, issuer names,
				// serial number.
				if (decoder.peekMajorType() == 2)
				{
					return derEncode(new AuthorityKeyIdentifier(decoder.readByteString()));
				}
				int count = decoder.readArrayHeader();
				if (count != 3)
				{
					throw new IOException("malformed C509 AuthorityKeyIdentifier");
				}
				byte[] keyIdentifier = decoder.readByteString();
				GeneralNames authorityCertIssuer = decodeGeneralNames(decoder, false);
				BigInteger authorityCertSerialNumber = readBiguint(decoder);
				return derEncode(new AuthorityKeyIdentifier(keyIdentifier, authorityCertIssuer, authorityCertSerialNumber));
			}
			case 8:
			{
				ASN1EncodableVector purposes = new ASN1EncodableVector();
				// Two or more purposes come as an array. A single purpose is written bare, so an
				// array of fewer than two is refused to keep one encoding per value.
				if (decoder.peekMajorType() == 4)
				{
					int count = decoder.readArrayHeader();
					if (count < 2)
					{
						throw new IOException("C509 ExtKeyUsageSyntax array must hold at least 2 purposes");
					}
					for (int i = 0; i != count; i++)
					{
						purposes.add(readEKUPurpose(decoder));
					}
				}
				else
				{
					purposes.add(readEKUPurpose(decoder));
				}
				return derEncode(new DERSequence(purposes));
			}
			case 9:
			case 31:
			{
				// The array holds (method, location) pairs, so its length must be even and at
				// least 2. For example, 4 items give two AccessDescriptions.
				int count = decoder.readArrayHeader();
				if (count < 2 || (count & 1) != 0)
				{
					throw new IOException("malformed C509 information access value");
				}
				ASN1EncodableVector descriptions = new ASN1EncodableVector();
				for (int i = 0; i != count; i += 2)
				{
					ASN1ObjectIdentifier accessMethod;
					// A byte string is the raw content of an access method OID not in the code
					// table. An integer must be one of the registered codes.
					if (decoder.peekMajorType() == 2)
					{
						accessMethod = C509Oids.fromContents(decoder.readByteString());
					}
					else
					{
						int code = decoder.readInt();
						accessMethod = (ASN1ObjectIdentifier)accessCodeToOid.get(Integers.valueOf(code));
						if (accessMethod == null)
						{
							throw new IOException(new StringBuilder().append("unknown C509 information access value: ").append(code).toString());
						}
					}
					// The location is always read as a URI; the encoder refuses any other
					// GeneralName kind here.
					GeneralName accessLocation = new GeneralName(6, decoder.readTextString());
					descriptions.add(new DERSequence(new ASN1Encodable[] { accessMethod, accessLocation }));
				}
				return derEncode(new DERSequence(descriptions));
			}
			case 24:
				return decodeSubjectDirectoryAttributes(decoder);
			case 26:
				return decodeNameConstraints(decoder);
			case 27:
			{
				// Items come in (issuer, subject) policy pairs, each a code or raw OID bytes, and
				// each pair becomes one two-element SEQUENCE.
				int count = decoder.readArrayHeader();
				if (count < 2 || (count & 1) != 0)
				{
					throw new IOException("malformed C509 PolicyMappings value");
				}
				ASN1EncodableVector mappings = new ASN1EncodableVector();
				for (int i = 0; i != count; i += 2)
				{
					ASN1ObjectIdentifier issuerDomainPolicy = readPolicyId(decoder);
					ASN1ObjectIdentifier subjectDomainPolicy = readPolicyId(decoder);
					mappings.add(new DERSequence(new ASN1Encodable[] { issuerDomainPolicy, subjectDomainPolicy }));
				}
				return derEncode(new DERSequence(mappings));
			}
			case 28:
			{
				// Exactly two slots, requireExplicitPolicy then inhibitPolicyMapping. A null slot
				// leaves that field out, and a present one becomes an implicitly tagged INTEGER
				// with tag 0 or 1.
				int count = decoder.readArrayHeader();
				if (count != 2)
				{
					throw new IOException("malformed C509 PolicyConstraints value");
				}
				ASN1EncodableVector constraints = new ASN1EncodableVector();
				if (decoder.nextIsNull())
				{
					decoder.readNull();
				}
				else
				{
					constraints.add(new DERTaggedObject(false, 0, new ASN1Integer(decoder.readUnsignedInteger())));
				}
				if (decoder.nextIsNull())
				{
					decoder.readNull();
				}
				else
				{
					constraints.add(new DERTaggedObject(false, 1, new ASN1Integer(decoder.readUnsignedInteger())));
				}
				return derEncode(new DERSequence(constraints));
			}
			// The value is a single non-negative INTEGER; the encoder limits it to 63 bits.
			case 30:
				return derEncode(new ASN1Integer(decoder.readUnsignedInteger()));
			case 32:
			case 34:
				return decodeIPAddrBlocks(decoder);
			case 33:
			case 35:
				return decodeASIdentifiers(decoder);
			case 36:
				// The value carries no data: a CBOR null maps to an ASN.1 NULL.
				decoder.readNull();
				return derEncode(DERNull.INSTANCE);
			case 38:
			{
				// A plain array of unsigned integers turns into a SEQUENCE of INTEGERs. An empty
				// array is accepted and gives an empty SEQUENCE.
				int count = decoder.readArrayHeader();
				ASN1EncodableVector values = new ASN1EncodableVector();
				for (int i = 0; i != count; i++)
				{
					values.add(new ASN1Integer(decoder.readUnsignedInteger()));
				}
				return derEncode(new DERSequence(values));
			}
			default:
				// Types with no case here have no compact form, which matches the private
				// encodeValue returning false for them.
				throw new IOException(new StringBuilder().append("unknown C509 extension value: ").append(type).toString());
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static byte[] derEncode(ASN1Encodable value)
		{
			// Every rebuilt value goes through DER so that the bytes returned are the canonical
			// encoding.
			return value.toASN1Primitive().getEncoded("DER");
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static BigInteger readBiguint(CBORDecoder decoder)
		{
			// The serial number is a big-endian unsigned byte string. A leading zero byte would
			// let one number have two encodings, so it is rejected, while an empty string reads as
			// zero.
			byte[] bytes = decoder.readByteString();
			if (bytes.Length > 0 && bytes[0] == 0)
			{
				throw new IOException("C509 biguint with leading zero octet");
			}
			return new BigInteger(1, bytes);
		}

		/// <summary>
		/// Turns a name-constraint iPAddress of address plus mask (8 bytes for IPv4, 32 for IPv6)
		/// into address plus one prefix-length byte. Returns null for other lengths or for a mask
		/// whose one bits are not all contiguous from the top.
		/// </summary>
		private static byte[] maskToPrefixLength(byte[] mask)
		{
			if (mask.Length != 8 && mask.Length != 32)
			{
				return null;
			}
			// The first half of the input is the address and the second half is the mask.
			int addressLength = mask.Length / 2;
			bool seenZero = false;
			int prefixLength = 0;
			// Counts mask bits from the most significant down and fails if a one bit follows a
			// zero. For example, mask FF FF F0 00 gives 20, while FF 00 FF 00 returns null.
			for (int i = 0; i != addressLength; i++)
			{
				int maskByte = mask[addressLength + i];
				for (int bit = 7; bit >= 0; bit--)
				{
					if ((maskByte & (1 << bit)) != 0)
					{
						if (seenZero)
						{
							return null;
						}
						prefixLength++;
					}
					else
					{
						seenZero = true;
					}
				}
			}
			// The result is the address bytes followed by the prefix length, 5 or 17 bytes in all,
			// which is the form prefixLengthToMask expects.
			byte[] result = new byte[addressLength + 1];
			ByteCodeHelper.arraycopy_primitive_1(mask, 0, result, 0, addressLength);
			result[addressLength] = (byte)prefixLength;
			return result;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static byte[] prefixLengthToMask(byte[] encoded)
		{
			// Undoes maskToPrefixLength: 5 or 17 bytes in, address plus full mask (8 or 32 bytes)
			// out. The prefix length may not exceed the address width, 32 or 128 bits.
			if (encoded.Length != 5 && encoded.Length != 17)
			{
				throw new IOException("C509 name constraint iPAddress must hold 5 or 17 octets");
			}
			int addressLength = encoded.Length - 1;
			int prefixLength = encoded[addressLength];
			if (prefixLength > addressLength * 8)
			{
				throw new IOException("C509 name constraint prefix length out of range");
			}
			byte[] mask = new byte[addressLength * 2];
			ByteCodeHelper.arraycopy_primitive_1(encoded, 0, mask, 0, addressLength);
			// Sets the top prefixLength bits of the mask half. For prefix 20, bits 0 to 15 fill
			// mask bytes 0 and 1 and bits 16 to 19 set the high nibble of byte 2, giving FF FF F0
			// 00.
			for (int i = 0; i != prefixLength; i++)
			{
				int index = addressLength + i / 8;
				mask[index] = (byte)(mask[index] | (0x80 >> (i % 8)));
			}
			return mask;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static long namedBitsToUint(ASN1BitString named)
		{
			// Maps BIT STRING bit i (counted from the top of the first byte) to bit i of the
			// result (counted from the least significant end). For example 0xA0 with 5 pad bits
			// has bits 0 and 2 set and gives 5.
			byte[] bytes = named.getBytes();
			int padBits = named.getPadBits();
			int bitCount = bytes.Length * 8 - padBits;
			// The limit of 63 keeps bit 63, the sign bit of long, clear, so the result is never
			// negative.
			if (bitCount > 63)
			{
				throw new IOException("BIT STRING too long for C509 uint encoding");
			}
			long result = 0L;
			for (int i = 0; i != bitCount; i++)
			{
				if ((bytes[i / 8] & (0x80 >> (i % 8))) != 0)
				{
					result |= 1L << i;
				}
			}
			return result;
		}

		private static byte[] bitStringByteSequence(ASN1BitString bitString)
		{
			// Builds the byte-sequence form used for IP address blocks: the pad bit count first,
			// then the BIT STRING bytes. For example, bytes 12 34 with 4 pad bits become 04 12 34.
			byte[] bytes = bitString.getBytes();
			byte[] result = new byte[bytes.Length + 1];
			result[0] = (byte)bitString.getPadBits();
			ByteCodeHelper.arraycopy_primitive_1(bytes, 0, result, 1, bytes.Length);
			return result;
		}

		private static int countIPFamilyItems(ASN1Sequence families)
		{
			// Each address family adds three CBOR items: AFI, SAFI or null, and the address
			// choice. encodeIPAddrBlocks uses this count for its outer array header.
			return 3 * families.size();
		}

		private static int commonStringKind(ASN1Set rdn)
		{
			// Returns 0, 1 or 2 when every value in the set is a UTF8String, a PrintableString or
			// an IA5String, and -1 for mixed kinds, any other type or an empty set.
			int common = -1;
			for (int i = 0; i != rdn.size(); i++)
			{
				ASN1Encodable value = rdn.getObjectAt(i);
				int kind;
				if (value is ASN1UTF8String)
				{
					kind = 0;
				}
				else if (value is ASN1PrintableString)
				{
					kind = 1;
				}
				else
				{
					if (!(value is ASN1IA5String))
					{
						return -1;
					}
					kind = 2;
				}
				// The first value fixes the kind, and every later value must match it.
				if (common == -1)
				{
					common = kind;
				}
				else if (common != kind)
				{
					return -1;
				}
			}
			return common;
		}

		private static DERBitString uintToNamedBits(long @uint)
		{
			// Zero becomes an empty BIT STRING, which uintToNamedBits' bit search below could not
			// handle.
			if (@uint == 0L)
			{
				return new DERBitString(new byte[0], 0);
			}
			int highestBit = 63;
			// Finds the highest set bit. The value is nonzero, so the loop stops at or above bit
			// 0.
			while ((@uint & (1L << highestBit)) == 0)
			{
				highestBit--;
			}
			int byteCount = highestBit / 8 + 1;
			byte[] bytes = new byte[byteCount];
			// The inverse of namedBitsToUint: integer bit i becomes BIT STRING bit i. For 5, the
			// highest bit is 2, one byte is used and bits 0 and 2 give 0xA0.
			for (int i = 0; i <= highestBit; i++)
			{
				if ((@uint & (1L << i)) != 0L)
				{
					bytes[i / 8] = (byte)(bytes[i / 8] | (0x80 >> (i % 8)));
				}
			}
			// The pad count trims the bits above the highest set one, so 5 gets 8 - 3 = 5 pad bits
			// and the BIT STRING has no trailing zero bits.
			int padBits = byteCount * 8 - (highestBit + 1);
			return new DERBitString(bytes, padBits);
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static DERBitString byteSequenceToBitString(byte[] encoded)
		{
			// The first byte is the pad bit count (0 to 7) and the rest are the BIT STRING bytes.
			// A one-byte input is an empty BIT STRING and must have no pad bits.
			if (encoded.Length < 1)
			{
				throw new IOException("malformed C509 IPAddress byte sequence");
			}
			int padBits = encoded[0];
			if (padBits > 7 || (encoded.Length == 1 && padBits != 0))
			{
				throw new IOException("malformed C509 IPAddress byte sequence");
			}
			byte[] bytes = new byte[encoded.Length - 1];
			ByteCodeHelper.arraycopy_primitive_1(encoded, 1, bytes, 0, bytes.Length);
			return new DERBitString(bytes, padBits);
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static byte[] decodeASIdentifiers(CBORDecoder decoder)
		{
			ASN1Primitive asIdsOrRanges;
			// A null stands for the inherit choice and becomes an ASN.1 NULL.
			if (decoder.nextIsNull())
			{
				decoder.readNull();
				asIdsOrRanges = DERNull.INSTANCE;
			}
			else
			{
				int count = decoder.readArrayHeader();
				if (count == 0)
				{
					throw new IOException("C509 ASIdentifiers cannot be empty");
				}
				ASN1EncodableVector entries = new ASN1EncodableVector();
				BigInteger previous = null;
				// Numbers are delta-coded: the first is absolute and each later one adds to the
				// previous value, which is the last id or the top of the last range. For example
				// 100, [100, 50] gives id 100 and range 200 to 250.
				for (int i = 0; i != count; i++)
				{
					if (decoder.peekMajorType() == 4)
					{
						int rangeLength = decoder.readArrayHeader();
						if (rangeLength != 2)
						{
							throw new IOException("malformed C509 ASRange");
						}
						BigInteger min = applyASDelta(decoder.readBigInteger(), previous);
						BigInteger max = applyASDelta(decoder.readBigInteger(), min);
						previous = max;
						entries.add(new DERSequence(new ASN1Encodable[] { new ASN1Integer(min), new ASN1Integer(max) }));
					}
					else
					{
						BigInteger id = applyASDelta(decoder.readBigInteger(), previous);
						previous = id;
						entries.add(new ASN1Integer(id));
					}
				}
				asIdsOrRanges = new DERSequence(entries);
			}
			// Only the first (tag 0) field of the ASIdentifiers SEQUENCE is rebuilt, explicitly
			// tagged, because the encoder accepts nothing else.
			return derEncode(new DERSequence((ASN1Encodable)new DERTaggedObject(true, 0, asIdsOrRanges)));
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static byte[] decodeCertificatePolicies(CBORDecoder decoder)
		{
			// Items come as (policy, qualifiers) pairs, so the count must be even and above zero.
			int count = decoder.readArrayHeader();
			if (count == 0 || (count & 1) != 0)
			{
				throw new IOException("malformed C509 CertificatePolicies value");
			}
			ASN1EncodableVector policies = new ASN1EncodableVector();
			for (int i = 0; i != count; i += 2)
			{
				ASN1ObjectIdentifier policyID = readPolicyId(decoder);
				int qualifierCount = decoder.readArrayHeader();
				// The qualifier array holds (code, text) pairs. An empty array means the policy
				// has no qualifiers.
				if ((qualifierCount & 1) != 0)
				{
					throw new IOException("malformed C509 PolicyQualifierInfo value");
				}
				if (qualifierCount == 0)
				{
					policies.add(new PolicyInformation(policyID));
					continue;
				}
				ASN1EncodableVector qualifiers = new ASN1EncodableVector();
				for (int j = 0; j != qualifierCount; j += 2)
				{
					// A qualifier named by raw OID bytes is refused, since only the two coded
					// kinds can be turned back into ASN.1.
					if (decoder.peekMajorType() == 2)
					{
						throw new IOException("C509 policy qualifier with OID identifier cannot be reconstructed");
					}
					int qualifierCode = decoder.readInt();
					string qualifierText = decoder.readTextString();
					// Code 1 is a CPS pointer. Code 2 is a user notice with explicit text and no
					// notice reference, the only notice shape encodeCertificatePolicies accepts.
					switch (qualifierCode)
					{
					case 1:
						qualifiers.add(new PolicyQualifierInfo(qualifierText));
						break;
					case 2:
						qualifiers.add(new PolicyQualifierInfo(id_qt_unotice, new UserNotice((NoticeReference)null, new DisplayText(2, qualifierText))));
						break;
					default:
						throw new IOException(new StringBuilder().append("unknown C509 policy qualifier value: ").append(qualifierCode).toString());
					}
				}
				policies.add(new PolicyInformation(policyID, new DERSequence(qualifiers)));
			}
			return derEncode(new DERSequence(policies));
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static byte[] decodeDistributionPoints(CBORDecoder decoder)
		{
			// A bare text string is the short form: one distribution point with one URI, no
			// reasons and no CRL issuer.
			if (decoder.peekMajorType() == 3)
			{
				return derEncode(new CRLDistPoint(new DistributionPoint[1] { buildDistributionPoint(new string[1] { decoder.readTextString() }, null, null) }));
			}
			int count = decoder.readArrayHeader();
			if (count == 0)
			{
				throw new IOException("C509 CRLDistributionPoints cannot be empty");
			}
			DistributionPoint[] points = new DistributionPoint[count];
			for (int i = 0; i != count; i++)
			{
				// Each point is [URIs, reasons or null, CRL issuer name or null].
				int pointLength = decoder.readArrayHeader();
				if (pointLength != 3)
				{
					throw new IOException("malformed C509 DistributionPointName");
				}
				string[] uris;
				// Several URIs come as an array and one URI is written bare, so an array of fewer
				// than two is refused.
				if (decoder.peekMajorType() == 4)
				{
					int uriCount = decoder.readArrayHeader();
					if (uriCount < 2)
					{
						throw new IOException("C509 DistributionPointName fullName array must hold at least 2 names");
					}
					uris = new string[uriCount];
					for (int j = 0; j != uriCount; j++)
					{
						uris[j] = decoder.readTextString();
					}
				}
				else
				{
					uris = new string[1] { decoder.readTextString() };
				}
				// Reasons are a named-bit integer that buildDistributionPoint turns back into
				// ReasonFlags.
				Long reasons = null;
				if (decoder.nextIsNull())
				{
					decoder.readNull();
				}
				else
				{
					reasons = Longs.valueOf(decoder.readUnsignedInteger());
				}
				// The issuer is a C509 name, read here and carried as a directory name inside the
				// CRL issuer.
				X500Name issuer = null;
				if (decoder.nextIsNull())
				{
					decoder.readNull();
				}
				else
				{
					issuer = C509Name.parse(decoder).toX500Name();
				}
				points[i] = buildDistributionPoint(uris, reasons, issuer);
			}
			return derEncode(new CRLDistPoint(points));
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static byte[] decodeIPAddrBlocks(CBORDecoder decoder)
		{
			// The array holds triples per address family (AFI, SAFI or null, address choice), so
			// its length must be a nonzero multiple of 3.
			int count = decoder.readArrayHeader();
			if (count == 0 || count % 3 != 0)
			{
				throw new IOException("malformed C509 IPAddrBlocks value");
			}
			ASN1EncodableVector families = new ASN1EncodableVector();
			for (int i = 0; i != count; i += 3)
			{
				// AFI takes two bytes and SAFI one, which sets the limits 65535 and 255.
				long afi = decoder.readUnsignedInteger();
				if (afi > 65535)
				{
					throw new IOException("C509 AFI out of range");
				}
				int safi = -1;
				if (decoder.nextIsNull())
				{
					decoder.readNull();
				}
				else
				{
					long value = decoder.readUnsignedInteger();
					if (value > 255)
					{
						throw new IOException("C509 SAFI out of range");
					}
					safi = (int)value;
				}
				// The address family octets are the AFI in big-endian order plus an optional SAFI
				// byte. For example AFI 1 with SAFI 1 gives 00 01 01, and without SAFI 00 01.
				byte[] addressFamily = new byte[(safi >= 0) ? 3 : 2];
				addressFamily[0] = (byte)(afi >> 8);
				addressFamily[1] = (byte)afi;
				if (safi >= 0)
				{
					addressFamily[2] = (byte)safi;
				}
				ASN1Primitive addressChoice;
				// A null choice is the inherit form, an ASN.1 NULL.
				if (decoder.nextIsNull())
				{
					decoder.readNull();
					addressChoice = DERNull.INSTANCE;
				}
				else
				{
					int entryCount = decoder.readArrayHeader();
					if (entryCount == 0)
					{
						throw new IOException("C509 IPAddressChoice cannot be empty");
					}
					ASN1EncodableVector entries = new ASN1EncodableVector();
					BigInteger previous = null;
					for (int j = 0; j != entryCount; j++)
					{
						// Entries are byte strings (pad-count form), two-element arrays for
						// ranges, or delta-coded integers. A family is all byte strings or all
						// integers, as chosen by encodeIPAddrBlocks.
						switch (decoder.peekMajorType())
						{
						case 2:
							entries.add(byteSequenceToBitString(decoder.readByteString()));
							break;
						case 4:
						{
							int rangeLength = decoder.readArrayHeader();
							if (rangeLength != 2)
							{
								throw new IOException("malformed C509 address range");
							}
							// For a byte-string range both bounds are byte strings and are read on
							// their own. Only the integer form takes part in the delta chain.
							if (decoder.peekMajorType() == 2)
							{
								DERBitString lower = byteSequenceToBitString(decoder.readByteString());
								DERBitString upper = byteSequenceToBitString(decoder.readByteString());
								entries.add(new DERSequence(new ASN1Encodable[2] { lower, upper }));
							}
							else
							{
								// The lower bound adds to the previous value and the upper bound
								// to the lower one, which mirrors the subtraction in
								// encodeIPAddrBlocks.
								BigInteger lower = applyDelta(decoder.readBigInteger(), previous);
								BigInteger upper = applyDelta(decoder.readBigInteger(), lower);
								previous = upper;
								entries.add(new DERSequence(new ASN1Encodable[2] { intToBitString(lower), intToBitString(upper) }));
							}
							break;
						}
						default:
						{
							// A single integer-coded prefix adds to the previous value and then
							// becomes the base for the next entry.
							BigInteger address = applyDelta(decoder.readBigInteger(), previous);
							previous = address;
							entries.add(intToBitString(address));
							break;
						}
						}
					}
					addressChoice = new DERSequence(entries);
				}
				families.add(new DERSequence(new ASN1Encodable[2]
				{
					new DEROctetString(addressFamily),
					addressChoice
				}));
			}
			return derEncode(new DERSequence(families));
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static byte[] decodeNameConstraints(CBORDecoder decoder)
		{
			// Exactly two slots, permitted then excluded subtrees. Either may be null, but not
			// both.
			int count = decoder.readArrayHeader();
			if (count != 2)
			{
				throw new IOException("malformed C509 NameConstraints value");
			}
			GeneralSubtree[] permittedSubtrees = decodeGeneralSubtrees(decoder);
			GeneralSubtree[] excludedSubtrees = decodeGeneralSubtrees(decoder);
			if (permittedSubtrees == null && excludedSubtrees == null)
			{
				throw new IOException("C509 NameConstraints must hold at least one subtree list");
			}
			return derEncode(new NameConstraints(permittedSubtrees, excludedSubtrees));
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static byte[] decodeSubjectDirectoryAttributes(CBORDecoder decoder)
		{
			// Items come as (attribute type, values) pairs. The type is either raw OID bytes with
			// DER-encoded values, or a signed attribute code with text values.
			int count = decoder.readArrayHeader();
			if (count == 0 || (count & 1) != 0)
			{
				throw new IOException("malformed C509 SubjectDirectoryAttributes value");
			}
			ASN1EncodableVector attributes = new ASN1EncodableVector();
			for (int i = 0; i != count; i += 2)
			{
				ASN1ObjectIdentifier attributeType;
				// In the OID form each value is a complete DER encoding, parsed back so that it
				// can go into the SET.
				if (decoder.peekMajorType() == 2)
				{
					attributeType = C509Oids.fromContents(decoder.readByteString());
					int valueCount = decoder.readArrayHeader();
					if (valueCount == 0)
					{
						throw new IOException("C509 attribute values cannot be empty");
					}
					ASN1EncodableVector values = new ASN1EncodableVector();
					for (int j = 0; j != valueCount; j++)
					{
						byte[] encoded = decoder.readByteString();
						try
						{
							// Parse failures of the embedded DER come out as runtime exceptions
							// and are turned into IOException, the error this method reports.
							values.add(ASN1Primitive.fromByteArray(encoded));
						}
						catch (RuntimeException)
						{
							throw new IOException("malformed C509 attribute value");
						}
					}
					attributes.add(new DERSequence(new ASN1Encodable[2]
					{
						attributeType,
						new DERSet(values)
					}));
					continue;
				}
				// The sign of the code carries the string type: negative means PrintableString and
				// non-negative means UTF8String, or IA5String for attributes that are always IA5.
				int signedCode = decoder.readInt();
				int code = ((signedCode < 0) ? (-signedCode) : signedCode);
				attributeType = C509AttributeType.getOID(code);
				if (attributeType == null)
				{
					throw new IOException(new StringBuilder().append("unknown C509 RDN attribute value: ").append(code).toString());
				}
				// An always-IA5 attribute has no PrintableString form, so a negative code for it
				// is refused, just as the encoder never writes one.
				if (signedCode < 0 && C509AttributeType.isAlwaysIA5String(code))
				{
					throw new IOException(new StringBuilder().append("C509 RDN attribute ").append(code).append(" is always IA5String and must be non-negative").toString());
				}
				int textCount = decoder.readArrayHeader();
				if (textCount == 0)
				{
					throw new IOException("C509 attribute values cannot be empty");
				}
				ASN1EncodableVector texts = new ASN1EncodableVector();
				for (int k = 0; k != textCount; k++)
				{
					// Each text goes through C509Name.readSpecialText, which mirrors the
					// writeSpecialText call in the encoder, and then gets the string type chosen
					// by code and sign.
					string textString = C509Name.readSpecialText(decoder);
					if (C509AttributeType.isAlwaysIA5String(code))
					{
						texts.add(new DERIA5String(textString));
					}
					else if (signedCode < 0)
					{
						texts.add(new DERPrintableString(textString));
					}
					else
					{
						texts.add(new DERUTF8String(textString));
					}
				}
				attributes.add(new DERSequence(new ASN1Encodable[2]
				{
					attributeType,
					new DERSet(texts)
				}));
			}
			return derEncode(new DERSequence(attributes));
		}

		/// <summary>
		/// Writes the compact form of one extension value, or returns false when it cannot be
		/// expressed. Some cases write part of their output before returning false; the public
		/// wrapper throws that buffer away.
		/// </summary>
		[Throws(new string[] { "java.io.IOException" })]
		private static bool encodeValue(int type, byte[] data, CBOREncoder encoder)
		{
			switch (type)
			{
			case 1:
			{
				ASN1OctetString octetString = ASN1OctetString.getInstance((object)ASN1Primitive.fromByteArray(data));
				encoder.writeByteString(octetString.getOctets());
				return true;
			}
			case 2:
			{
				ASN1BitString bitString = ASN1BitString.getInstance((object)ASN1Primitive.fromByteArray(data));
				encoder.writeUnsignedInteger(namedBitsToUint(bitString));
				return true;
			}
			case 3:
			case 25:
			{
				GeneralNames generalNames = GeneralNames.getInstance((object)ASN1Primitive.fromByteArray(data));
				GeneralName[] names = generalNames.getNames();
				// One DNS name is written as bare text, the short form that decodeValue checks for
				// first.
				if (names.Length == 1 && names[0].getTagNo() == 2)
				{
					encoder.writeTextString(ASN1IA5String.getInstance((object)names[0].getName()).getString());
					return true;
				}
				// Each name takes two items, a type code and a value, so the array header is twice
				// the name count.
				encoder.writeArrayHeader(2 * names.Length);
				for (int i = 0; i != names.Length; i++)
				{
					if (!encodeGeneralName(encoder, names[i], false))
					{
						return false;
					}
				}
				return true;
			}
			case 4:
			{
				BasicConstraints basicConstraints = BasicConstraints.getInstance((object)ASN1Primitive.fromByteArray(data));
				// Maps to the signed path-length scheme read by decodeValue: -2 for a non-CA, -1
				// for a CA with no limit, otherwise the limit. A non-CA with a path length has no
				// form there and returns false.
				if (!basicConstraints.isCA())
				{
					if (basicConstraints.getPathLenConstraint() != null)
					{
						return false;
					}
					encoder.writeInteger(-2L);
				}
				else if (basicConstraints.getPathLenConstraint() == null)
				{
					encoder.writeInteger(-1L);
				}
				else
				{
					BigInteger pathLenConstraint = basicConstraints.getPathLenConstraint();
					// The decoder reads this value with readInt, so the limit must be non-negative
					// and fit in 31 bits.
					if (pathLenConstraint.signum() < 0 || pathLenConstraint.bitLength() > 31)
					{
						return false;
					}
					encoder.writeInteger((long)pathLenConstraint.intValue());
				}
				return true;
			}
			case 5:
			case 29:
				return encodeDistributionPoints(encoder, data);
			case 6:
				return encodeCertificatePolicies(encoder, data);
			case 7:
			{
				// Only two shapes can be written: key identifier alone, or all three fields. Any
				// other mix returns false.
				AuthorityKeyIdentifier authorityKeyIdentifier = AuthorityKeyIdentifier.getInstance((object)ASN1Primitive.fromByteArray(data));
				byte[] keyIdentifier = authorityKeyIdentifier.getKeyIdentifier();
				GeneralNames authorityCertIssuer = authorityKeyIdentifier.getAuthorityCertIssuer();
				BigInteger authorityCertSerialNumber = authorityKeyIdentifier.getAuthorityCertSerialNumber();
				if (keyIdentifier != null && authorityCertIssuer == null && authorityCertSerialNumber == null)
				{
					encoder.writeByteString(keyIdentifier);
					return true;
				}
				if (keyIdentifier == null || authorityCertIssuer == null || authorityCertSerialNumber == null)
				{
					return false;
				}
				GeneralName[] issuerNames = authorityCertIssuer.getNames();
				encoder.writeArrayHeader(3);
				encoder.writeByteString(keyIdentifier);
				encoder.writeArrayHeader(2 * issuerNames.Length);
				for (int j = 0; j != issuerNames.Length; j++)
				{
					if (!encodeGeneralName(encoder, issuerNames[j], false))
					{
						return false;
					}
				}
				// The serial is written as an unsigned byte string, so zero and negative serials
				// have no form here. For example, serial 256 becomes the bytes 01 00.
				if (authorityCertSerialNumber.signum() <= 0)
				{
					return false;
				}
				encoder.writeByteString(BigIntegers.asUnsignedByteArray(authorityCertSerialNumber));
				return true;
			}
			case 8:
			{
				// An empty purpose list returns false. One purpose is written bare and two or more
				// go inside an array, matching decodeValue's count check.
				ASN1Sequence purposes = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
				int count = purposes.size();
				if (count == 0)
				{
					return false;
				}
				if (count > 1)
				{
					encoder.writeArrayHeader(count);
				}
				for (int l = 0; l != count; l++)
				{
					ASN1ObjectIdentifier purpose = ASN1ObjectIdentifier.getInstance((object)purposes.getObjectAt(l));
					Integer code = (Integer)ekuOidToCode.get(purpose);
					if (code != null)
					{
						encoder.writeInteger((long)code.intValue());
					}
					else
					{
						encoder.writeByteString(C509Oids.toContents(purpose));
					}
				}
				return true;
			}
			case 9:
			case 31:
			{
				// Each description becomes two items (method, URI). Only URI locations can be
				// written because the decoder always rebuilds a URI.
				ASN1Sequence descriptions = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
				int count = descriptions.size();
				if (count == 0)
				{
					return false;
				}
				encoder.writeArrayHeader(2 * count);
				for (int k = 0; k != count; k++)
				{
					ASN1Sequence description = ASN1Sequence.getInstance((object)descriptions.getObjectAt(k));
					if (description.size() != 2)
					{
						return false;
					}
					ASN1ObjectIdentifier accessMethod = ASN1ObjectIdentifier.getInstance((object)description.getObjectAt(0));
					GeneralName accessLocation = GeneralName.getInstance((object)description.getObjectAt(1));
					if (accessLocation.getTagNo() != 6)
					{
						return false;
					}
					Integer code = (Integer)accessOidToCode.get(accessMethod);
					if (code != null)
					{
						encoder.writeInteger((long)code.intValue());
					}
					else
					{
						encoder.writeByteString(C509Oids.toContents(accessMethod));
					}
					encoder.writeTextString(ASN1IA5String.getInstance((object)accessLocation.getName()).getString());
				}
				return true;
			}
			case 24:
				return encodeSubjectDirectoryAttributes(encoder, data);
			case 26:
				return encodeNameConstraints(encoder, data);
			case 27:
			{
				// Each mapping adds an issuer policy and a subject policy, each a code or raw OID
				// bytes through writePolicyId.
				ASN1Sequence mappings = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
				int count = mappings.size();
				if (count == 0)
				{
					return false;
				}
				encoder.writeArrayHeader(2 * count);
				for (int j = 0; j != count; j++)
				{
					ASN1Sequence mapping = ASN1Sequence.getInstance((object)mappings.getObjectAt(j));
					if (mapping.size() != 2)
					{
						return false;
					}
					writePolicyId(encoder, ASN1ObjectIdentifier.getInstance((object)mapping.getObjectAt(0)));
					writePolicyId(encoder, ASN1ObjectIdentifier.getInstance((object)mapping.getObjectAt(1)));
				}
				return true;
			}
			case 28:
			{
				ASN1Sequence constraints = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
				BigInteger requireExplicitPolicy = null;
				BigInteger inhibitPolicyMapping = null;
				// Each constraint is an implicitly tagged INTEGER. The first tag 0 and the first
				// tag 1 are kept; a repeated or unknown tag returns false.
				for (int i = 0; i != constraints.size(); i++)
				{
					ASN1TaggedObject tagged = ASN1TaggedObject.getInstance((object)constraints.getObjectAt(i));
					BigInteger value = ASN1Integer.getInstance(tagged, false).getValue();
					if (tagged.getTagNo() == 0 && requireExplicitPolicy == null)
					{
						requireExplicitPolicy = value;
						continue;
					}
					if (tagged.getTagNo() == 1 && inhibitPolicyMapping == null)
					{
						inhibitPolicyMapping = value;
						continue;
					}
					return false;
				}
				// The output is always a two-element array, requireExplicitPolicy and then
				// inhibitPolicyMapping, with null for an absent field, as the decoder requires.
				encoder.writeArrayHeader(2);
				writeUintOrNull(encoder, requireExplicitPolicy);
				writeUintOrNull(encoder, inhibitPolicyMapping);
				return true;
			}
			case 30:
			{
				// skipCerts must be non-negative and fit in 63 bits so that it passes through a
				// long unchanged.
				BigInteger skipCerts = ASN1Integer.getInstance((object)ASN1Primitive.fromByteArray(data)).getValue();
				if (skipCerts.signum() < 0 || skipCerts.bitLength() > 63)
				{
					return false;
				}
				encoder.writeUnsignedInteger(skipCerts.longValue());
				return true;
			}
			case 32:
			case 34:
				return encodeIPAddrBlocks(encoder, data);
			case 33:
			case 35:
				return encodeASIdentifiers(encoder, data);
			case 36:
				// Only an ASN.1 NULL is accepted; any other value returns false.
				if (!(ASN1Primitive.fromByteArray(data) is ASN1Null))
				{
					return false;
				}
				encoder.writeNull();
				return true;
			case 38:
			{
				// Every item must be an INTEGER from 0 up to 63 bits. The header is written before
				// the check, so a bad item leaves partial output that the wrapper drops.
				ASN1Sequence values = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
				encoder.writeArrayHeader(values.size());
				for (int i = 0; i != values.size(); i++)
				{
					BigInteger value = ASN1Integer.getInstance((object)values.getObjectAt(i)).getValue();
					if (value.signum() < 0 || value.bitLength() > 63)
					{
						return false;
					}
					encoder.writeUnsignedInteger(value.longValue());
				}
				return true;
			}
			default:
				return false;
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static bool encodeASIdentifiers(CBOREncoder output, byte[] data)
		{
			// Only an ASIdentifiers with just the tag 0 field is handled; a second field or a
			// different tag returns false.
			ASN1Sequence identifiers = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
			if (identifiers.size() != 1)
			{
				return false;
			}
			ASN1TaggedObject tagged = ASN1TaggedObject.getInstance((object)identifiers.getObjectAt(0));
			if (tagged.getTagNo() != 0)
			{
				return false;
			}
			ASN1Object explicitBaseObject = tagged.getExplicitBaseObject();
			// The inherit choice (NULL) becomes a CBOR null.
			if (explicitBaseObject is ASN1Null)
			{
				output.writeNull();
				return true;
			}
			ASN1Sequence entries = ASN1Sequence.getInstance((object)explicitBaseObject);
			if (entries.size() == 0)
			{
				return false;
			}
			// Entries go to a side buffer so that the array header with the final count is written
			// to output only after every entry has passed validation.
			ByteArrayOutputStream bOut = new ByteArrayOutputStream();
			CBOREncoder encoder = new CBOREncoder(bOut);
			BigInteger previous = null;
			for (int i = 0; i != entries.size(); i++)
			{
				ASN1Encodable entry = entries.getObjectAt(i);
				if (entry is ASN1Integer)
				{
					BigInteger value = ((ASN1Integer)entry).getValue();
					// Ids are limited to 0 through 2^64 - 1, the same range applyASDelta checks on
					// decoding.
					if (value.signum() < 0 || value.bitLength() > 64)
					{
						return false;
					}
					// Delta coding: the first id is absolute and each later one is written as the
					// difference from the previous id or range top. Ids 100 then 150 are written
					// as 100, 50.
					encoder.writeInteger((previous != null) ? value.subtract(previous) : value);
					previous = value;
					continue;
				}
				ASN1Sequence range = ASN1Sequence.getInstance((object)entry);
				if (range.size() != 2)
				{
					return false;
				}
				BigInteger min = ASN1Integer.getInstance((object)range.getObjectAt(0)).getValue();
				BigInteger max = ASN1Integer.getInstance((object)range.getObjectAt(1)).getValue();
				if (min.signum() < 0 || min.bitLength() > 64 || max.signum() < 0 || max.bitLength() > 64)
				{
					return false;
				}
				encoder.writeArrayHeader(2);
				encoder.writeInteger((previous != null) ? min.subtract(previous) : min);
				// A range is written as [distance from the previous value to min, max - min], so
				// range 200 to 250 after id 100 becomes [100, 50].
				encoder.writeInteger(max.subtract(min));
				previous = max;
			}
			output.writeArrayHeader(entries.size());
			output.writeEncoded(bOut.toByteArray());
			return true;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static bool encodeCertificatePolicies(CBOREncoder output, byte[] data)
		{
			// Each policy adds two items to the output array: its id, then an array of (code,
			// text) qualifier pairs.
			ASN1Sequence policies = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
			int count = policies.size();
			if (count == 0)
			{
				return false;
			}
			ByteArrayOutputStream bOut = new ByteArrayOutputStream();
			CBOREncoder encoder = new CBOREncoder(bOut);
			for (int i = 0; i != count; i++)
			{
				PolicyInformation policyInformation = PolicyInformation.getInstance(policies.getObjectAt(i));
				writePolicyId(encoder, policyInformation.getPolicyIdentifier());
				ASN1Sequence policyQualifiers = policyInformation.getPolicyQualifiers();
				int qualifierCount = ((policyQualifiers != null) ? policyQualifiers.size() : 0);
				encoder.writeArrayHeader(2 * qualifierCount);
				for (int j = 0; j != qualifierCount; j++)
				{
					PolicyQualifierInfo qualifierInfo = PolicyQualifierInfo.getInstance(policyQualifiers.getObjectAt(j));
					ASN1ObjectIdentifier policyQualifierId = qualifierInfo.getPolicyQualifierId();
					// A CPS qualifier is written as code 1 plus its IA5 text.
					if (id_qt_cps.equals((ASN1Primitive)policyQualifierId))
					{
						encoder.writeInteger(1L);
						encoder.writeTextString(ASN1IA5String.getInstance((object)qualifierInfo.getQualifier()).getString());
						continue;
					}
					if (id_qt_unotice.equals((ASN1Primitive)policyQualifierId))
					{
						UserNotice userNotice = UserNotice.getInstance(qualifierInfo.getQualifier());
						// A user notice is written only when it has explicit text in UTF8String
						// and no notice reference, since code 2 carries just that text.
						if (userNotice.getNoticeRef() != null || userNotice.getExplicitText() == null)
						{
							return false;
						}
						DisplayText explicitText = userNotice.getExplicitText();
						if (!(explicitText.toASN1Primitive() is ASN1UTF8String))
						{
							return false;
						}
						encoder.writeInteger(2L);
						encoder.writeTextString(explicitText.getString());
						continue;
					}
					return false;
				}
			}
			// The header goes to output only now, so a policy refused above leaves output
			// untouched.
			output.writeArrayHeader(2 * count);
			output.writeEncoded(bOut.toByteArray());
			return true;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static bool encodeDistributionPoints(CBOREncoder encoder, byte[] data)
		{
			// Checks every point and gathers its URIs, reasons and issuer before writing anything,
			// so most refusals happen before the first byte is written.
			CRLDistPoint crlDistPoint = CRLDistPoint.getInstance((object)ASN1Primitive.fromByteArray(data));
			DistributionPoint[] distributionPoints = crlDistPoint.getDistributionPoints();
			if (distributionPoints.Length == 0)
			{
				return false;
			}
			string[][] uris = new string[distributionPoints.Length][];
			ASN1BitString[] reasons = new ASN1BitString[distributionPoints.Length];
			X500Name[] issuers = new X500Name[distributionPoints.Length];
			for (int i = 0; i != distributionPoints.Length; i++)
			{
				DistributionPoint distributionPoint = distributionPoints[i];
				DistributionPointName distributionPointName = distributionPoint.getDistributionPoint();
				// Only a fullName distribution point (type 0) made entirely of URIs can be
				// written, because the decoder rebuilds URIs only.
				if (distributionPointName == null || distributionPointName.getType() != 0)
				{
					return false;
				}
				GeneralName[] names = GeneralNames.getInstance((object)distributionPointName.getName()).getNames();
				if (names.Length == 0)
				{
					return false;
				}
				uris[i] = new string[names.Length];
				for (int j = 0; j != names.Length; j++)
				{
					if (names[j].getTagNo() != 6)
					{
						return false;
					}
					uris[i][j] = ASN1IA5String.getInstance((object)names[j].getName()).getString();
				}
				// Reasons are kept as a BIT STRING here and become a named-bit integer when
				// written.
				reasons[i] = ((distributionPoint.getReasons() != null) ? ASN1BitString.getInstance((object)distributionPoint.getReasons()) : null);
				if (distributionPoint.getCRLIssuer() != null)
				{
					GeneralName[] issuerNames = distributionPoint.getCRLIssuer().getNames();
					// The CRL issuer must be one directory name, since the compact form holds a
					// single C509 name.
					if (issuerNames.Length != 1 || issuerNames[0].getTagNo() != 4)
					{
						return false;
					}
					issuers[i] = X500Name.getInstance((object)issuerNames[0].getName());
				}
			}
			// One point with one URI and no reasons or issuer takes the bare text short form.
			if (distributionPoints.Length == 1 && uris[0].Length == 1 && reasons[0] == null && issuers[0] == null)
			{
				encoder.writeTextString(uris[0][0]);
				return true;
			}
			encoder.writeArrayHeader(distributionPoints.Length);
			for (int l = 0; l != distributionPoints.Length; l++)
			{
				encoder.writeArrayHeader(3);
				if (uris[l].Length == 1)
				{
					encoder.writeTextString(uris[l][0]);
				}
				else
				{
					encoder.writeArrayHeader(uris[l].Length);
					for (int m = 0; m != uris[l].Length; m++)
					{
						encoder.writeTextString(uris[l][m]);
					}
				}
				if (reasons[l] == null)
				{
					encoder.writeNull();
				}
				else
				{
					encoder.writeUnsignedInteger(namedBitsToUint(reasons[l]));
				}
				if (issuers[l] == null)
				{
					encoder.writeNull();
					continue;
				}
				// C509Name.fromX500Name throws IllegalArgumentException for a name it cannot
				// express, which becomes false. Earlier points have already been written by then,
				// and the wrapper drops them.
				try
				{
					C509Name.fromX500Name(issuers[l]).encodeTo(encoder);
				}
				catch (IllegalArgumentException)
				{
					return false;
				}
			}
			return true;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static bool encodeIPAddrBlocks(CBOREncoder output, byte[] data)
		{
			// Writes triples per address family into a side buffer and puts the outer header in
			// front only after every family has passed its checks.
			ASN1Sequence families = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
			int count = families.size();
			if (count == 0)
			{
				return false;
			}
			ByteArrayOutputStream bOut = new ByteArrayOutputStream();
			CBOREncoder encoder = new CBOREncoder(bOut);
			for (int i = 0; i != count; i++)
			{
				ASN1Sequence family = ASN1Sequence.getInstance((object)families.getObjectAt(i));
				if (family.size() != 2)
				{
					return false;
				}
				byte[] octets = ASN1OctetString.getInstance((object)family.getObjectAt(0)).getOctets();
				if (octets.Length != 2 && octets.Length != 3)
				{
					return false;
				}
				// The two address family octets give the AFI in big-endian order, and a third
				// octet, when present, is the SAFI; otherwise a null takes its place.
				encoder.writeUnsignedInteger(((octets[0] << 8) | octets[1]) & 0xFFFFL);
				if (octets.Length == 3)
				{
					encoder.writeUnsignedInteger(octets[2]);
				}
				else
				{
					encoder.writeNull();
				}
				ASN1Encodable addressChoice = family.getObjectAt(1);
				// The inherit choice (NULL) is written as a CBOR null.
				if (addressChoice is ASN1Null)
				{
					encoder.writeNull();
					continue;
				}
				ASN1Sequence entries = ASN1Sequence.getInstance((object)addressChoice);
				Vector items = new Vector();
				// Integer coding is used for a family only if every byte sequence has at most 8
				// bytes (pad count plus up to 7 address bytes), which intToBitString needs. One
				// longer item switches the whole family to byte strings.
				bool intCoded = true;
				for (int j = 0; j != entries.size(); j++)
				{
					ASN1Encodable entry = entries.getObjectAt(j);
					byte[][] parts;
					if (entry is ASN1BitString)
					{
						parts = new byte[][] { bitStringByteSequence(ASN1BitString.getInstance((object)entry)) };
					}
					else
					{
						ASN1Sequence range = ASN1Sequence.getInstance((object)entry);
						if (range.size() != 2)
						{
							return false;
						}
						parts = new byte[][]
						{
							bitStringByteSequence(ASN1BitString.getInstance((object)range.getObjectAt(0))),
							bitStringByteSequence(ASN1BitString.getInstance((object)range.getObjectAt(1)))
						};
					}
					for (int k = 0; k < parts.Length; k++)
					{
						if (parts[k].Length > 8)
						{
							intCoded = false;
						}
					}
					items.addElement((object)parts);
				}
				encoder.writeArrayHeader(items.size());
				BigInteger previous = null;
				for (int l = 0; l != items.size(); l++)
				{
					byte[][] item = (byte[][])items.elementAt(l);
					// In integer form each byte sequence becomes a number and is written as the
					// difference from the previous number, in prefix-then-bound order across the
					// family.
					if (intCoded)
					{
						BigInteger[] deltas = new BigInteger[item.Length];
						for (int m = 0; m != item.Length; m++)
						{
							byte[] sequence = item[m];
							byte[] shifted = new byte[sequence.Length];
							ByteCodeHelper.arraycopy_primitive_1(sequence, 1, shifted, 1, sequence.Length - 1);
							// Raising the pad-count byte by one keeps the leading byte nonzero, so
							// no leading byte is lost in the number. For example 00 12 34 becomes
							// 01 12 34, which is 70196; intToBitString subtracts the 1 again.
							shifted[0] = (byte)(sequence[0] + 1);
							BigInteger value = new BigInteger(1, shifted);
							deltas[m] = ((previous != null) ? value.subtract(previous) : value);
							previous = value;
						}
						if (item.Length == 1)
						{
							encoder.writeInteger(deltas[0]);
						}
						else
						{
							encoder.writeArrayHeader(2);
							encoder.writeInteger(deltas[0]);
							encoder.writeInteger(deltas[1]);
						}
					}
					else if (item.Length == 1)
					{
						encoder.writeByteString(item[0]);
					}
					else
					{
						encoder.writeArrayHeader(2);
						encoder.writeByteString(item[0]);
						encoder.writeByteString(item[1]);
					}
				}
			}
			// Every family accounts for three items whatever its choice, so the header is three
			// times the family count.
			output.writeArrayHeader(countIPFamilyItems(families));
			output.writeEncoded(bOut.toByteArray());
			return true;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static bool encodeNameConstraints(CBOREncoder output, byte[] data)
		{
			// Both lists are optional but at least one must be present, matching
			// decodeNameConstraints.
			NameConstraints nameConstraints = NameConstraints.getInstance((object)ASN1Primitive.fromByteArray(data));
			GeneralSubtree[] permittedSubtrees = nameConstraints.getPermittedSubtrees();
			GeneralSubtree[] excludedSubtrees = nameConstraints.getExcludedSubtrees();
			if (permittedSubtrees == null && excludedSubtrees == null)
			{
				return false;
			}
			ByteArrayOutputStream bOut = new ByteArrayOutputStream();
			CBOREncoder encoder = new CBOREncoder(bOut);
			if (!encodeGeneralSubtrees(encoder, permittedSubtrees))
			{
				return false;
			}
			if (!encodeGeneralSubtrees(encoder, excludedSubtrees))
			{
				return false;
			}
			output.writeArrayHeader(2);
			output.writeEncoded(bOut.toByteArray());
			return true;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static bool encodeSubjectDirectoryAttributes(CBOREncoder output, byte[] data)
		{
			// Each attribute adds two items. A known attribute whose values all share one allowed
			// string type is written as a signed code with texts; anything else falls back to raw
			// OID bytes with DER-encoded values.
			ASN1Sequence attributes = ASN1Sequence.getInstance((object)ASN1Primitive.fromByteArray(data));
			int count = attributes.size();
			if (count == 0)
			{
				return false;
			}
			ByteArrayOutputStream bOut = new ByteArrayOutputStream();
			CBOREncoder encoder = new CBOREncoder(bOut);
			for (int i = 0; i != count; i++)
			{
				ASN1Sequence attribute = ASN1Sequence.getInstance((object)attributes.getObjectAt(i));
				if (attribute.size() != 2)
				{
					return false;
				}
				ASN1ObjectIdentifier attributeType = ASN1ObjectIdentifier.getInstance((object)attribute.getObjectAt(0));
				ASN1Set values = ASN1Set.getInstance((object)attribute.getObjectAt(1));
				if (values.size() == 0)
				{
					return false;
				}
				Integer code = C509AttributeType.getValue(attributeType);
				int kind = -1;
				// Always-IA5 attributes need all values in IA5String. Other coded attributes allow
				// UTF8String or PrintableString, but not PrintableString for code 0, because -0
				// equals 0 and the sign could not mark it.
				if (code != null)
				{
					kind = commonStringKind(values);
					int intValue = code.intValue();
					if (C509AttributeType.isAlwaysIA5String(intValue))
					{
						if (kind != 2)
						{
							kind = -1;
						}
					}
					else if (kind == 2 || (kind == 1 && intValue == 0))
					{
						kind = -1;
					}
				}
				if (code != null && kind >= 0)
				{
					// PrintableString values are marked by negating the code; UTF8String and
					// IA5String keep it positive.
					encoder.writeInteger((kind != 1) ? (long)code.intValue() : (long)(-code.intValue()));
					encoder.writeArrayHeader(values.size());
					for (int j = 0; j != values.size(); j++)
					{
						C509Name.writeSpecialText(encoder, getString(values.getObjectAt(j)));
					}
					continue;
				}
				// The fallback writes the full DER of each value so that any ASN.1 type survives
				// the round trip.
				encoder.writeByteString(C509Oids.toContents(attributeType));
				encoder.writeArrayHeader(values.size());
				for (int k = 0; k != values.size(); k++)
				{
					encoder.writeByteString(values.getObjectAt(k).toASN1Primitive().getEncoded("DER"));
				}
			}
			output.writeArrayHeader(2 * count);
			output.writeEncoded(bOut.toByteArray());
			return true;
		}

		private static string getString(ASN1Encodable value)
		{
			// commonStringKind has already found every value to be one of the three string types,
			// so the last branch handles IA5String.
			if (value is ASN1UTF8String)
			{
				return ((ASN1UTF8String)value).getString();
			}
			if (value is ASN1PrintableString)
			{
				return ((ASN1PrintableString)value).getString();
			}
			return ((ASN1IA5String)value).getString();
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static void writeUintOrNull(CBOREncoder encoder, BigInteger value)
		{
			// Null becomes a CBOR null. An out-of-range value throws rather than returning false,
			// and the public encodeValue turns that into a null result.
			if (value == null)
			{
				encoder.writeNull();
				return;
			}
			if (value.signum() < 0 || value.bitLength() > 63)
			{
				throw new IOException("value out of range");
			}
			encoder.writeUnsignedInteger(value.longValue());
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static ASN1Encodable readEKUPurpose(CBORDecoder decoder)
		{
			// A byte string is raw OID content for a purpose without a code; an integer must be a
			// registered code or an IOException is thrown.
			if (decoder.peekMajorType() == 2)
			{
				return C509Oids.fromContents(decoder.readByteString());
			}
			int code = decoder.readInt();
			ASN1ObjectIdentifier purpose = (ASN1ObjectIdentifier)ekuCodeToOid.get(Integers.valueOf(code));
			if (purpose == null)
			{
				throw new IOException(new StringBuilder().append("unknown C509 extended key usage value: ").append(code).toString());
			}
			return purpose;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static ASN1ObjectIdentifier readPolicyId(CBORDecoder decoder)
		{
			// Same code-or-raw-bytes scheme as readEKUPurpose, using the policy table.
			if (decoder.peekMajorType() == 2)
			{
				return C509Oids.fromContents(decoder.readByteString());
			}
			int code = decoder.readInt();
			ASN1ObjectIdentifier policyId = (ASN1ObjectIdentifier)policyCodeToOid.get(Integers.valueOf(code));
			if (policyId == null)
			{
				throw new IOException(new StringBuilder().append("unknown C509 certificate policy value: ").append(code).toString());
			}
			return policyId;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static void writePolicyId(CBOREncoder encoder, ASN1ObjectIdentifier oid)
		{
			// Registered policies are written as their integer code; any other OID falls back to
			// raw content bytes, which readPolicyId reads back.
			Integer code = (Integer)policyOidToCode.get(oid);
			if (code != null)
			{
				encoder.writeInteger((long)code.intValue());
			}
			else
			{
				encoder.writeByteString(C509Oids.toContents(oid));
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static DERBitString intToBitString(BigInteger value)
		{
			// Undoes the integer coding in encodeIPAddrBlocks: the leading byte minus one is the
			// pad count and the remaining bytes are the BIT STRING. For example 70196 is 01 12 34,
			// giving 12 34 with no pad bits.
			byte[] encoded = BigIntegers.asUnsignedByteArray(value);
			if (encoded.Length < 1 || encoded.Length > 8)
			{
				throw new IOException("C509 int-coded IPAddress out of range");
			}
			// A lone byte is an empty BIT STRING, so it must stand for 0 pad bits, which means the
			// value must be exactly 1.
			int padBits = encoded[0] - 1;
			if (padBits > 7 || (encoded.Length == 1 && padBits != 0))
			{
				throw new IOException("malformed C509 int-coded IPAddress");
			}
			byte[] bytes = new byte[encoded.Length - 1];
			ByteCodeHelper.arraycopy_primitive_1(encoded, 1, bytes, 0, bytes.Length);
			return new DERBitString(bytes, padBits);
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static GeneralName decodeGeneralName(CBORDecoder decoder, bool ip)
		{
			// Reads the (type, value) pair of one general name. The ip flag is set inside name
			// constraints, where an iPAddress comes in prefix form and is expanded to address plus
			// mask.
			int nameType = decoder.readInt();
			switch (nameType)
			{
			case -3:
			{
				byte[] macAddress = decoder.readByteString();
				// MAC address otherNames must be 6 or 8 bytes, the same lengths encodeGeneralName
				// accepts.
				if (macAddress.Length != 6 && macAddress.Length != 8)
				{
					throw new IOException("C509 MACAddress otherName must hold 6 or 8 octets");
				}
				return new GeneralName(0, new OtherName(id_on_MACAddress, new DEROctetString(macAddress)));
			}
			case -2:
				return new GeneralName(0, new OtherName(id_on_SmtpUTF8Mailbox, new DERUTF8String(decoder.readTextString())));
			case -1:
			{
				// hardwareModuleName is [raw OID bytes of the hardware type, serial number bytes].
				int count = decoder.readArrayHeader();
				if (count != 2)
				{
					throw new IOException("malformed C509 hardwareModuleName otherName");
				}
				ASN1ObjectIdentifier hwType = C509Oids.fromContents(decoder.readByteString());
				byte[] hwSerialNum = decoder.readByteString();
				return new GeneralName(0, new OtherName(id_on_hardwareModuleName, new DERSequence(new ASN1Encodable[2]
				{
					hwType,
					new DEROctetString(hwSerialNum)
				})));
			}
			case 0:
			{
				// A generic otherName is [raw type OID bytes, DER of the value]. A value that
				// cannot be parsed is reported as IOException.
				int count = decoder.readArrayHeader();
				if (count != 2)
				{
					throw new IOException("malformed C509 otherName");
				}
				ASN1ObjectIdentifier typeID = C509Oids.fromContents(decoder.readByteString());
				byte[] encoded = decoder.readByteString();
				ASN1Primitive value;
				try
				{
					value = ASN1Primitive.fromByteArray(encoded);
				}
				catch (RuntimeException)
				{
					throw new IOException("malformed C509 otherName value");
				}
				return new GeneralName(0, new OtherName(typeID, value));
			}
			case 1:
				return new GeneralName(1, decoder.readTextString());
			case 2:
				return new GeneralName(2, decoder.readTextString());
			case 4:
				return new GeneralName(4, (ASN1Encodable)C509Name.parse(decoder).toX500Name());
			case 6:
				return new GeneralName(6, decoder.readTextString());
			case 7:
			{
				byte[] address = decoder.readByteString();
				// Outside name constraints the value is a bare IPv4 or IPv6 address, so only 4 or
				// 16 bytes are allowed.
				if (ip)
				{
					address = prefixLengthToMask(address);
				}
				else if (address.Length != 4 && address.Length != 16)
				{
					throw new IOException("C509 iPAddress must hold 4 or 16 octets");
				}
				return new GeneralName(7, new DEROctetString(address));
			}
			case 8:
				return new GeneralName(8, (ASN1Encodable)C509Oids.fromContents(decoder.readByteString()));
			default:
				throw new IOException(new StringBuilder().append("unknown C509 general name value: ").append(nameType).toString());
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static bool encodeGeneralName(CBOREncoder encoder, GeneralName name, bool ip)
		{
			// Writes a type code and a value for one general name. Tags with no case, such as
			// x400Address and ediPartyName, return false.
			switch (name.getTagNo())
			{
			case 0:
			{
				OtherName otherName = OtherName.getInstance(name.getName());
				ASN1ObjectIdentifier typeID = otherName.getTypeID();
				if (id_on_hardwareModuleName.equals((ASN1Primitive)typeID))
				{
					ASN1Sequence hardwareModuleName = ASN1Sequence.getInstance((object)otherName.getValue());
					if (hardwareModuleName.size() != 2)
					{
						return false;
					}
					encoder.writeInteger(-1L);
					encoder.writeArrayHeader(2);
					encoder.writeByteString(C509Oids.toContents(ASN1ObjectIdentifier.getInstance((object)hardwareModuleName.getObjectAt(0))));
					encoder.writeByteString(ASN1OctetString.getInstance((object)hardwareModuleName.getObjectAt(1)).getOctets());
					return true;
				}
				if (id_on_SmtpUTF8Mailbox.equals((ASN1Primitive)typeID))
				{
					encoder.writeInteger(-2L);
					encoder.writeTextString(ASN1UTF8String.getInstance((object)otherName.getValue()).getString());
					return true;
				}
				if (id_on_MACAddress.equals((ASN1Primitive)typeID))
				{
					byte[] octets = ASN1OctetString.getInstance((object)otherName.getValue()).getOctets();
					if (octets.Length != 6 && octets.Length != 8)
					{
						return false;
					}
					encoder.writeInteger(-3L);
					encoder.writeByteString(octets);
					return true;
				}
				// Any other otherName type falls back to code 0 with the raw type OID bytes and
				// the DER of its value.
				encoder.writeInteger(0L);
				encoder.writeArrayHeader(2);
				encoder.writeByteString(C509Oids.toContents(typeID));
				encoder.writeByteString(otherName.getValue().toASN1Primitive().getEncoded("DER"));
				return true;
			}
			case 1:
				encoder.writeInteger(1L);
				encoder.writeTextString(ASN1IA5String.getInstance((object)name.getName()).getString());
				return true;
			case 2:
				encoder.writeInteger(2L);
				encoder.writeTextString(ASN1IA5String.getInstance((object)name.getName()).getString());
				return true;
			case 4:
			{
				C509Name c509Name;
				// A directory name that C509Name cannot express gives false, and nothing has been
				// written for this name yet.
				try
				{
					c509Name = C509Name.fromX500Name(X500Name.getInstance((object)name.getName()));
				}
				catch (IllegalArgumentException)
				{
					return false;
				}
				encoder.writeInteger(4L);
				c509Name.encodeTo(encoder);
				return true;
			}
			case 6:
				encoder.writeInteger(6L);
				encoder.writeTextString(ASN1IA5String.getInstance((object)name.getName()).getString());
				return true;
			case 7:
			{
				byte[] address = ASN1OctetString.getInstance((object)name.getName()).getOctets();
				// Inside name constraints the address plus mask is shortened to address plus
				// prefix length; a non-contiguous mask or an odd length returns false.
				if (ip)
				{
					byte[] prefixed = maskToPrefixLength(address);
					if (prefixed == null)
					{
						return false;
					}
					address = prefixed;
				}
				encoder.writeInteger(7L);
				encoder.writeByteString(address);
				return true;
			}
			case 8:
				encoder.writeInteger(8L);
				encoder.writeByteString(C509Oids.toContents(ASN1ObjectIdentifier.getInstance((object)name.getName())));
				return true;
			default:
				return false;
			}
		}

		[Throws(new string[] { "java.io.IOException" })]
		internal static GeneralNames decodeGeneralNames(CBORDecoder decoder, bool ip)
		{
			// The array holds (type, value) pairs, so it must be even and nonzero; 6 items give 3
			// names.
			int count = decoder.readArrayHeader();
			if (count == 0 || (count & 1) != 0)
			{
				throw new IOException("C509 GeneralNames must hold (type, value) pairs");
			}
			GeneralName[] names = new GeneralName[count / 2];
			for (int i = 0; i != names.Length; i++)
			{
				names[i] = decodeGeneralName(decoder, ip);
			}
			return new GeneralNames(names);
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static GeneralSubtree[] decodeGeneralSubtrees(CBORDecoder decoder)
		{
			// A null stands for an absent subtree list and returns null, which
			// decodeNameConstraints checks.
			if (decoder.nextIsNull())
			{
				decoder.readNull();
				return null;
			}
			int count = decoder.readArrayHeader();
			if (count == 0 || (count & 1) != 0)
			{
				throw new IOException("malformed C509 GeneralSubtrees value");
			}
			GeneralSubtree[] subtrees = new GeneralSubtree[count / 2];
			for (int i = 0; i != subtrees.Length; i++)
			{
				// Subtrees are rebuilt with default minimum and maximum, the only values
				// encodeGeneralSubtrees lets through.
				subtrees[i] = new GeneralSubtree(decodeGeneralName(decoder, true));
			}
			return subtrees;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static bool encodeGeneralSubtrees(CBOREncoder output, GeneralSubtree[] subtrees)
		{
			// An absent list is written as null. An empty, non-null list returns false because it
			// would decode as absent.
			if (subtrees == null)
			{
				output.writeNull();
				return true;
			}
			if (subtrees.Length == 0)
			{
				return false;
			}
			ByteArrayOutputStream bOut = new ByteArrayOutputStream();
			CBOREncoder encoder = new CBOREncoder(bOut);
			for (int i = 0; i != subtrees.Length; i++)
			{
				// The compact form has no room for minimum or maximum, so only subtrees with
				// minimum 0 and no maximum are written.
				if (subtrees[i].getMinimum().signum() != 0 || subtrees[i].getMaximum() != null)
				{
					return false;
				}
				if (!encodeGeneralName(encoder, subtrees[i].getBase(), true))
				{
					return false;
				}
			}
			output.writeArrayHeader(2 * subtrees.Length);
			output.writeEncoded(bOut.toByteArray());
			return true;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;Ljava/util/Map<Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/Integer;>;ILjava/lang/String;)V")]
		private static void registerTable(Map codeToOid, Map oidToCode, int code, string oid)
		{
			// Parses the dotted OID text and registers it like the overload that takes an OID.
			registerTable(codeToOid, oidToCode, code, new ASN1ObjectIdentifier(oid));
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static BigInteger applyASDelta(BigInteger delta, BigInteger previous)
		{
			// The result must lie between 0 and 2^64 - 1. A negative delta is allowed as long as
			// the sum stays in range.
			BigInteger result = ((previous != null) ? previous.add(delta) : delta);
			if (result.signum() < 0 || result.bitLength() > 64)
			{
				throw new IOException("malformed C509 delta-coded AS identifier");
			}
			return result;
		}

		[Throws(new string[] { "java.io.IOException" })]
		private static BigInteger applyDelta(BigInteger delta, BigInteger previous)
		{
			// Integer-coded addresses are always positive because the leading byte is at least 1,
			// so zero or a negative sum means a bad delta.
			BigInteger result = ((previous != null) ? previous.add(delta) : delta);
			if (result.signum() <= 0)
			{
				throw new IOException("malformed C509 delta-coded address value");
			}
			return result;
		}

		[Signature("(Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;Ljava/util/Map<Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/Integer;>;ILorg/bouncycastle/asn1/ASN1ObjectIdentifier;)V")]
		private static void registerTable(Map codeToOid, Map oidToCode, int code, ASN1ObjectIdentifier oid)
		{
			Integer key = Integers.valueOf(code);
			// Both maps are updated together; put returns the earlier entry, so a repeated code or
			// OID throws and the static constructor fails instead of leaving the tables out of
			// step.
			if (codeToOid.put(key, oid) != null || oidToCode.put(oid, key) != null)
			{
				throw new IllegalStateException(new StringBuilder().append("duplicate registry entry: ").append(code).toString());
			}
		}

		private static DistributionPoint buildDistributionPoint(string[] uris, Long reasons, X500Name issuer)
		{
			// Every URI becomes a URI GeneralName in the fullName, and reasons and issuer are
			// added only when given.
			GeneralName[] names = new GeneralName[uris.Length];
			for (int i = 0; i != uris.Length; i++)
			{
				names[i] = new GeneralName(6, uris[i]);
			}
			DistributionPointName distributionPointName = new DistributionPointName(new GeneralNames(names));
			ReasonFlags reasonFlags = null;
			if (reasons != null)
			{
				reasonFlags = new ReasonFlags((ASN1BitString)uintToNamedBits(reasons.longValue()));
			}
			GeneralNames crlIssuer = null;
			if (issuer != null)
			{
				crlIssuer = new GeneralNames(new GeneralName(issuer));
			}
			return new DistributionPoint(distributionPointName, reasonFlags, crlIssuer);
		}

		private C509ExtensionValueCodec()
		{
		}

		static C509ExtensionValueCodec()
		{
			// id_on must be set before its branches, and all six maps must exist before the
			// registerTable calls below.
			id_on = X509ObjectIdentifiers.id_pkix.branch("8");
			id_on_hardwareModuleName = id_on.branch("4");
			id_on_SmtpUTF8Mailbox = id_on.branch("9");
			id_on_MACAddress = id_on.branch("12");
			ekuCodeToOid = new HashMap();
			ekuOidToCode = new HashMap();
			policyCodeToOid = new HashMap();
			policyOidToCode = new HashMap();
			accessCodeToOid = new HashMap();
			accessOidToCode = new HashMap();
			id_qt_cps = PolicyQualifierId.id_qt_cps;
			id_qt_unotice = PolicyQualifierId.id_qt_unotice;
			// Extended key usage codes. Codes that are not registered, such as 5 to 7 and 19 here,
			// make readEKUPurpose throw.
			registerTable(ekuCodeToOid, ekuOidToCode, 0, KeyPurposeId.anyExtendedKeyUsage.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 1, KeyPurposeId.id_kp_serverAuth.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 2, KeyPurposeId.id_kp_clientAuth.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 3, KeyPurposeId.id_kp_codeSigning.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 4, KeyPurposeId.id_kp_emailProtection.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 8, KeyPurposeId.id_kp_timeStamping.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 9, KeyPurposeId.id_kp_OCSPSigning.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 10, KeyPurposeId.id_kp_pkinitClientAuth.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 11, KeyPurposeId.id_kp_pkinitKdc.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 12, KeyPurposeId.id_kp_secureShellClient.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 13, KeyPurposeId.id_kp_secureShellServer.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 14, KeyPurposeId.id_kp_bundleSecurity.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 15, KeyPurposeId.id_kp_cmcCA.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 16, KeyPurposeId.id_kp_cmcRA.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 17, KeyPurposeId.id_kp_cmcArchive.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 18, KeyPurposeId.id_kp_cmKGA.toOID());
			registerTable(ekuCodeToOid, ekuOidToCode, 20, "1.3.6.1.4.1.45605.1");
			// Certificate policy codes from dotted OID text; registerTable fails if any code or
			// OID appears twice.
			registerTable(policyCodeToOid, policyOidToCode, 0, "2.5.29.32.0");
			registerTable(policyCodeToOid, policyOidToCode, 1, "2.23.140.1.2.1");
			registerTable(policyCodeToOid, policyOidToCode, 2, "2.23.140.1.2.2");
			registerTable(policyCodeToOid, policyOidToCode, 3, "2.23.140.1.2.3");
			registerTable(policyCodeToOid, policyOidToCode, 4, "2.23.140.1.1");
			registerTable(policyCodeToOid, policyOidToCode, 7, "1.3.6.1.5.5.7.14.2");
			registerTable(policyCodeToOid, policyOidToCode, 8, "1.3.6.1.5.5.7.14.3");
			registerTable(policyCodeToOid, policyOidToCode, 24, "2.23.146.1.2.1.0");
			registerTable(policyCodeToOid, policyOidToCode, 25, "2.23.146.1.2.1.1");
			registerTable(policyCodeToOid, policyOidToCode, 26, "2.23.146.1.2.1.0.0.0.0.0");
			registerTable(policyCodeToOid, policyOidToCode, 27, "2.23.146.1.2.1.2");
			registerTable(policyCodeToOid, policyOidToCode, 28, "2.23.146.1.2.1.0.0.0");
			registerTable(policyCodeToOid, policyOidToCode, 29, "2.23.146.1.2.1.3");
			registerTable(policyCodeToOid, policyOidToCode, 30, "2.23.146.1.2.1.0.0.1.0");
			registerTable(policyCodeToOid, policyOidToCode, 31, "2.23.146.1.2.1.4");
			registerTable(policyCodeToOid, policyOidToCode, 32, "2.23.146.1.2.1.0.0.1.1");
			registerTable(policyCodeToOid, policyOidToCode, 33, "2.23.146.1.2.1.5");
			registerTable(policyCodeToOid, policyOidToCode, 34, "2.23.146.1.2.1.0.0.1.2");
			registerTable(policyCodeToOid, policyOidToCode, 35, "2.23.146.1.2.1.6");
			registerTable(policyCodeToOid, policyOidToCode, 36, "2.23.146.1.2.1.0.0.2.0");
			registerTable(policyCodeToOid, policyOidToCode, 37, "2.23.146.1.2.1.7");
			registerTable(policyCodeToOid, policyOidToCode, 38, "2.23.146.1.2.1.0.0.2.1");
			// Access method codes, with the OCSP and CA issuers methods taking codes 1 and 2.
			registerTable(accessCodeToOid, accessOidToCode, 1, X509ObjectIdentifiers.id_ad_ocsp);
			registerTable(accessCodeToOid, accessOidToCode, 2, X509ObjectIdentifiers.id_ad_caIssuers);
			registerTable(accessCodeToOid, accessOidToCode, 3, X509ObjectIdentifiers.id_ad.branch("3"));
			registerTable(accessCodeToOid, accessOidToCode, 5, X509ObjectIdentifiers.id_ad.branch("5"));
			registerTable(accessCodeToOid, accessOidToCode, 10, X509ObjectIdentifiers.id_ad.branch("10"));
			registerTable(accessCodeToOid, accessOidToCode, 11, X509ObjectIdentifiers.id_ad.branch("11"));
			registerTable(accessCodeToOid, accessOidToCode, 13, X509ObjectIdentifiers.id_ad.branch("13"));
		}
	}
}
