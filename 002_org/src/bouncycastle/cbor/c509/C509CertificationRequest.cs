/*
 * Converts certification requests between a CBOR form and the ASN.1 PKCS#10 CertificationRequest,
 * and reads and writes the CBOR form itself. Decoding runs through parseTBSFields, which fills a
 * mutable Fields holder from the to-be-signed items; getInstance and create then add the signature
 * value and call Fields.build. createTBSCertificationRequest writes the to-be-signed bytes for a
 * caller to sign, and create pairs those bytes with the raw signature. fromCertificationRequest
 * re-encodes an ASN.1 request as type 3 and checks that converting it back yields the same DER.
 * Only type 3 requests can go back to ASN.1 through toCertificationRequest.
 */
using System;
using System.Runtime.CompilerServices;

using IKVM.Attributes;

using java.io;
using java.lang;

#pragma warning disable CS0109

namespace org.bouncycastle.cbor.c509
{
	public class C509CertificationRequest : global::java.lang.Object
	{
		/// <summary>
		/// The two request types accepted anywhere in this class. Type 2 is signed over the CBOR
		/// bytes, and type 3 carries a signature made over the ASN.1 DER form.
		/// </summary>
		public const int TYPE_NATIVE = 2;
		public const int TYPE_REENCODED_PKCS10 = 3;

		/// <summary>
		/// Attribute types tied to registry values 0, 1 and 2 in parseAttribute. They are assigned
		/// in the static constructor.
		/// </summary>
		private static readonly org.bouncycastle.asn1.ASN1ObjectIdentifier pkcs_9_at_extensionRequest;
		private static readonly org.bouncycastle.asn1.ASN1ObjectIdentifier pkcs_9_at_challengePassword;
		private static readonly org.bouncycastle.asn1.ASN1ObjectIdentifier id_aa_privateKeyPossessionStatement;

		/// <summary>
		/// Holds either 2 or 3; parseTBSFields and createTBSCertificationRequest reject any other
		/// value.
		/// </summary>
		private readonly int requestType;
		private readonly C509AlgorithmIdentifier subjectSignatureAlgorithm;
		private readonly C509Name subject;
		private readonly C509AlgorithmIdentifier subjectPublicKeyAlgorithm;
		/// <summary>
		/// The public key exactly as the CBOR item was read or written. encodeTBSTo writes these
		/// bytes back unchanged, so re-encoding keeps the original form.
		/// </summary>
		private readonly byte[] subjectPublicKeyItem;
		/// <summary>
		/// Decoded from subjectPublicKeyItem when the request is parsed. toCertificationRequest
		/// uses this value instead of re-deriving it.
		/// </summary>
		private readonly org.bouncycastle.asn1.x509.SubjectPublicKeyInfo subjectPublicKeyInfo;
		private readonly C509Attribute[] attributes;
		/// <summary>
		/// The whole CBOR signature value item, kept raw so getEncoded writes back the same bytes.
		/// </summary>
		private readonly byte[] signatureValueItem;
		/// <summary>
		/// Raw signature bytes decoded from signatureValueItem, or passed in by the caller to
		/// create.
		/// </summary>
		private readonly byte[] signature;

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public static C509CertificationRequest create(byte[] paramArrayOfByte1, byte[] paramArrayOfByte2, C509ConversionOptions paramC509ConversionOptions)
		{
			// The input holds the bare sequence of to-be-signed items with no outer array header,
			// which matches what getTBSCertificationRequestEncoded produces.
			CBORDecoder localCBORDecoder = new CBORDecoder(paramArrayOfByte1);
			C509CertificationRequest.Fields localFields = parseTBSFields(localCBORDecoder);
			// Extra trailing items make the input fail here, before any signature work is done.
			localCBORDecoder.expectEnd();
			// The raw signature is wrapped into a CBOR item in a form chosen by the signature
			// algorithm. The ECDSA width option only matters to that codec.
			byte[] arrayOfByte2 = C509SignatureValueCodec.encodeSignatureValue(localFields.subjectSignatureAlgorithm, paramArrayOfByte2, paramC509ConversionOptions.getEcdsaSignatureValueWidth());
			return localFields.build(arrayOfByte2, paramArrayOfByte2);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public static byte[] createTBSCertificationRequest(int paramInt, org.bouncycastle.asn1.x509.AlgorithmIdentifier paramAlgorithmIdentifier, org.bouncycastle.asn1.x500.X500Name paramX500Name, org.bouncycastle.asn1.x509.SubjectPublicKeyInfo paramSubjectPublicKeyInfo, org.bouncycastle.asn1.x509.Extensions paramExtensions, string paramString, C509ConversionOptions paramC509ConversionOptions)
		{
			// Only types 2 and 3 are accepted. For example, 1 throws an IOException that names the
			// value.
			if ((paramInt != 2) && (paramInt != 3))
			{
				string localObject1 = new global::java.lang.StringBuilder().append("unsupported c509CertificationRequestType: ").append(paramInt).toString();
				throw new IOException(localObject1);
			}
			C509AlgorithmIdentifier localC509AlgorithmIdentifier1 = C509AlgorithmIdentifier.forSignatureAlgorithm(paramAlgorithmIdentifier);
			C509AlgorithmIdentifier localC509AlgorithmIdentifier2 = C509AlgorithmIdentifier.forPublicKeyAlgorithm(paramSubjectPublicKeyInfo.getAlgorithm());
			C509Name localObject2;
			try
			{
				// A name that cannot be mapped fails as an IllegalArgumentException, which is
				// rethrown as an IOException with the same message and cause.
				localObject2 = C509Name.fromX500Name(paramX500Name);
			}
			catch (global::java.lang.IllegalArgumentException localIllegalArgumentException)
			{
				throw org.bouncycastle.util.Exceptions.ioException(global::java.lang.Throwable.instancehelper_getMessage(localIllegalArgumentException), localIllegalArgumentException);
			}
			// The last argument tells the public key codec whether the request is natively signed.
			byte[] arrayOfByte1 = C509PublicKeyCodec.encodeSubjectPublicKey(localC509AlgorithmIdentifier2, paramSubjectPublicKeyInfo, paramC509ConversionOptions.isPointCompression(), paramInt == 2);
			// Items are written one after another with no outer array header, in the same order
			// that parseTBSFields reads them.
			global::java.io.ByteArrayOutputStream localByteArrayOutputStream = new global::java.io.ByteArrayOutputStream();
			CBOREncoder localCBOREncoder = new CBOREncoder(localByteArrayOutputStream);
			localCBOREncoder.writeInteger(paramInt);
			localC509AlgorithmIdentifier1.encodeTo(localCBOREncoder);
			localObject2.encodeTo(localCBOREncoder);
			localC509AlgorithmIdentifier2.encodeTo(localCBOREncoder);
			localCBOREncoder.writeEncoded(arrayOfByte1);
			// Counts the attributes present. Each one takes two array slots, a type and a value,
			// so extensions plus a password gives i = 2 and a header of 4.
			int i = (paramExtensions != null ? 1 : 0) + (paramString != null ? 1 : 0);
			localCBOREncoder.writeArrayHeader(2 * i);
			if (paramExtensions != null)
			{
				C509Extensions localC509Extensions = C509Extensions.fromX509Extensions(paramExtensions);
				// A natively signed request has extra rules. Any extension that has no registry
				// value but does have a specific C509ExtensionType encoding is rejected, because
				// it would have to fall back to a generic form.
				if (paramInt == 2)
				{
					for (int j = 0; j != localC509Extensions.size(); j++)
					{
						C509Extension localC509Extension = localC509Extensions.getExtension(j);
						if ((localC509Extension.getRegistryValue() == null) && (C509ExtensionType.getValue(localC509Extension.getExtnId()) != null))
						{
							string localObject5 = new global::java.lang.StringBuilder().append("extension ").append((object)localC509Extension.getExtnId()).append(" cannot use its specific CBOR encoding and so cannot appear in a natively signed request").toString();
							throw new IOException(localObject5);
						}
					}
				}
				// Registry value 0 marks the extension request attribute. parseAttribute maps it
				// back to pkcs_9_at_extensionRequest.
				localCBOREncoder.writeInteger(0L);
				localC509Extensions.encodeTo(localCBOREncoder);
			}
			if (paramString != null)
			{
				// Registry value 1 marks the challenge password. It is written as an untagged text
				// string, which toPKCS10Attribute later turns into a UTF8String.
				localCBOREncoder.writeInteger(1L);
				localCBOREncoder.writeTextString(paramString);
			}
			return localByteArrayOutputStream.toByteArray();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public virtual org.bouncycastle.asn1.pkcs.CertificationRequest toCertificationRequest()
		{
			// A type 2 signature covers the CBOR bytes, so an ASN.1 request built from those
			// fields could not be verified. The method refuses it with IllegalStateException.
			if (this.requestType != 3)
			{
				throw new global::java.lang.IllegalStateException("a natively signed C509 certification request has no RFC 2986 form - its signature covers the CBOR encoding");
			}
			org.bouncycastle.asn1.ASN1Encodable[] arrayOfASN1Encodable = new org.bouncycastle.asn1.ASN1Encodable[this.attributes.Length];
			// Each stored attribute is rebuilt into its PKCS#10 attribute. Registry value 2 and
			// any unknown value make toPKCS10Attribute throw.
			for (int i = 0; i != this.attributes.Length; i++) arrayOfASN1Encodable[i] = toPKCS10Attribute(this.attributes[i]);
			org.bouncycastle.asn1.pkcs.CertificationRequestInfo localCertificationRequestInfo = new org.bouncycastle.asn1.pkcs.CertificationRequestInfo(this.subject.toX500Name(), this.subjectPublicKeyInfo, new org.bouncycastle.asn1.DERSet(arrayOfASN1Encodable));
			org.bouncycastle.asn1.x509.AlgorithmIdentifier localAlgorithmIdentifier = this.subjectSignatureAlgorithm.toX509AlgorithmIdentifier();
			// The raw signature goes into a BIT STRING with no unused bits. This matches the
			// zero-pad-bits check in convertFromCertificationRequest.
			return new org.bouncycastle.asn1.pkcs.CertificationRequest(localCertificationRequestInfo, localAlgorithmIdentifier, new org.bouncycastle.asn1.DERBitString(this.signature));
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		private void encodeTBSTo(CBOREncoder paramCBOREncoder)
		{
			paramCBOREncoder.writeInteger((long)this.requestType);
			this.subjectSignatureAlgorithm.encodeTo(paramCBOREncoder);
			this.subject.encodeTo(paramCBOREncoder);
			this.subjectPublicKeyAlgorithm.encodeTo(paramCBOREncoder);
			paramCBOREncoder.writeEncoded(this.subjectPublicKeyItem);
			// The attributes header counts array slots rather than attributes, so 3 attributes
			// give a header of 6.
			paramCBOREncoder.writeArrayHeader(2 * this.attributes.Length);
			for (int i = 0; i != this.attributes.Length; i++)
			{
				C509Attribute localC509Attribute = this.attributes[i];
				// A registered attribute is written as its small integer. Any other attribute is
				// written as a byte string of its OID contents, the same two forms parseAttribute
				// tells apart by major type.
				if (localC509Attribute.getRegistryValue() != null) paramCBOREncoder.writeInteger((long)localC509Attribute.getRegistryValue().intValue());
				else paramCBOREncoder.writeByteString(C509Oids.toContents(localC509Attribute.getAttrType()));
				// The value is written back as the raw CBOR item that was parsed or built, so
				// re-encoding preserves it byte for byte.
				paramCBOREncoder.writeEncoded(localC509Attribute.getValueEncoding());
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		private static string readChallengePassword(CBORDecoder paramCBORDecoder)
		{
			if (paramCBORDecoder.peekMajorType() == 6)
			{
				long l = paramCBORDecoder.readTag();
				if (l != 121L)
				{
					string localObject = new global::java.lang.StringBuilder().append("C509 ChallengePassword with unsupported tag ").append(l).toString();
					throw new IOException(localObject);
				}
				return paramCBORDecoder.readTextString();
			}
			return paramCBORDecoder.readTextString();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		private static org.bouncycastle.asn1.pkcs.Attribute toPKCS10Attribute(C509Attribute paramC509Attribute)
		{
			global::java.lang.Integer localInteger = paramC509Attribute.getRegistryValue();
			CBORDecoder localCBORDecoder = new CBORDecoder(paramC509Attribute.getValueEncoding());
			if (localInteger == null)
			{
				// For an unregistered attribute, the value item must be exactly one byte string
				// holding a DER-encoded ASN.1 value. That value becomes the single member of the
				// attribute's value set.
				byte[] arrayOfByte = localCBORDecoder.readByteString();
				localCBORDecoder.expectEnd();
				try
				{
					org.bouncycastle.asn1.ASN1ObjectIdentifier localASN1ObjectIdentifier = paramC509Attribute.getAttrType();
					org.bouncycastle.asn1.pkcs.Attribute localObject2 = new org.bouncycastle.asn1.pkcs.Attribute(localASN1ObjectIdentifier, new org.bouncycastle.asn1.DERSet(org.bouncycastle.asn1.ASN1Primitive.fromByteArray(arrayOfByte)));
					return localObject2;
				}
				catch (global::System.Exception localException1)
				{
					// Only runtime failures from the ASN.1 parse become the generic
					// malformed-value IOException. An IOException passes through unchanged.
					global::java.lang.RuntimeException localRuntimeException1 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(localException1, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (localRuntimeException1 == null) throw;
					throw new IOException("malformed C509 CR attribute value");
				}
			}
			int i = localInteger.intValue();
			switch (i)
			{
				case 0:
				{
					C509Extensions localC509Extensions = C509Extensions.parse(localCBORDecoder);
					localCBORDecoder.expectEnd();
					org.bouncycastle.asn1.x509.Extensions localExtensions = localC509Extensions.toX509Extensions();
					// An empty extensions list may convert to null, so an empty Extensions is put
					// in its place to keep the attribute's value set at one member.
					if (localExtensions == null) localExtensions = new org.bouncycastle.asn1.x509.Extensions(new org.bouncycastle.asn1.x509.Extension[0]);
					return new org.bouncycastle.asn1.pkcs.Attribute(paramC509Attribute.getAttrType(), new org.bouncycastle.asn1.DERSet(localExtensions));
				}
				case 1:
				{
					// Records whether a tag is present before reading the value. A tagged password
					// becomes a PrintableString and an untagged one a UTF8String, the reverse of
					// the choice made in convertFromCertificationRequest.
					int j = localCBORDecoder.peekMajorType() == 6 ? 1 : 0;
					string localString = readChallengePassword(localCBORDecoder);
					localCBORDecoder.expectEnd();
					org.bouncycastle.asn1.ASN1ObjectIdentifier localASN1ObjectIdentifier2 = paramC509Attribute.getAttrType();
					org.bouncycastle.asn1.ASN1Encodable localObject5 = j != 0 ? (org.bouncycastle.asn1.ASN1Encodable)new org.bouncycastle.asn1.DERPrintableString(localString) : new org.bouncycastle.asn1.DERUTF8String(localString);
					return new org.bouncycastle.asn1.pkcs.Attribute(localASN1ObjectIdentifier2, new org.bouncycastle.asn1.DERSet(localObject5));
				}
			}
			// Registry value 2 (possession statement) is accepted by parseAttribute but reaches
			// this point. Every type 3 request holding it fails in toCertificationRequest, which
			// also makes convertFromCertificationRequest reject such input.
			string localObject4 = new global::java.lang.StringBuilder().append("C509 CR attribute ").append((object)localInteger).append(" has no RFC 2986 reconstruction").toString();
			throw new IOException(localObject4);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		private static C509Attribute parseAttribute(CBORDecoder paramCBORDecoder)
		{
			int i = paramCBORDecoder.peekMajorType();
			if ((i == 0) || (i == 1))
			{
				// Only 0, 1 and 2 are known. Negative integers and larger values reach the
				// unknown-value exception.
				int j = paramCBORDecoder.readInt();
				switch (j)
				{
					case 0:
					{
						org.bouncycastle.asn1.ASN1ObjectIdentifier localASN1ObjectIdentifier = pkcs_9_at_extensionRequest;
						// Registered values are kept as the raw encoded item. It is decoded once
						// in a separate decoder only to check that it is well formed and holds
						// nothing extra.
						byte[] arrayOfByte1 = paramCBORDecoder.readEncodedItem();
						CBORDecoder localCBORDecoder = new CBORDecoder(arrayOfByte1);
						C509Extensions.parse(localCBORDecoder);
						localCBORDecoder.expectEnd();
						return new C509Attribute(org.bouncycastle.util.Integers.valueOf(j), localASN1ObjectIdentifier, arrayOfByte1);
					}
					case 1:
					{
						org.bouncycastle.asn1.ASN1ObjectIdentifier localASN1ObjectIdentifier1 = pkcs_9_at_challengePassword;
						byte[] arrayOfByte2 = paramCBORDecoder.readEncodedItem();
						CBORDecoder localCBORDecoder1 = new CBORDecoder(arrayOfByte2);
						readChallengePassword(localCBORDecoder1);
						localCBORDecoder1.expectEnd();
						return new C509Attribute(org.bouncycastle.util.Integers.valueOf(j), localASN1ObjectIdentifier1, arrayOfByte2);
					}
					case 2:
					{
						org.bouncycastle.asn1.ASN1ObjectIdentifier localASN1ObjectIdentifier2 = id_aa_privateKeyPossessionStatement;
						// The possession statement value is stored without any check of its
						// content.
						byte[] arrayOfByte3 = paramCBORDecoder.readEncodedItem();
						return new C509Attribute(org.bouncycastle.util.Integers.valueOf(j), localASN1ObjectIdentifier2, arrayOfByte3);
					}
				}
				string localObject1 = new global::java.lang.StringBuilder().append("unknown C509 CR attribute value: ").append(j).toString();
				throw new IOException(localObject1);
			}
			if (i == 2)
			{
				// An OID-typed attribute must have a value that is a single byte string of valid
				// ASN.1. The check parses it and discards the result, and the raw CBOR item is
				// what gets stored.
				org.bouncycastle.asn1.ASN1ObjectIdentifier localASN1ObjectIdentifier3 = C509Oids.fromContents(paramCBORDecoder.readByteString());
				byte[] arrayOfByte4 = paramCBORDecoder.readEncodedItem();
				CBORDecoder localCBORDecoder2 = new CBORDecoder(arrayOfByte4);
				byte[] arrayOfByte5 = localCBORDecoder2.readByteString();
				localCBORDecoder2.expectEnd();
				try
				{
					org.bouncycastle.asn1.ASN1Primitive.fromByteArray(arrayOfByte5);
				}
				catch (global::System.Exception localException2)
				{
					global::java.lang.RuntimeException localRuntimeException2 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(localException2, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
					if (localRuntimeException2 == null) throw;
					throw new IOException("malformed C509 CR attribute value");
				}
				// A null registry value marks the attribute as OID-typed. encodeTBSTo and
				// toPKCS10Attribute branch on that.
				return new C509Attribute(null, localASN1ObjectIdentifier3, arrayOfByte4);
			}
			string localObject2 = new global::java.lang.StringBuilder().append("C509 CR attributeType expected, found major type ").append(i).toString();
			throw new IOException(localObject2);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		private static C509CertificationRequest.Fields parseTBSFields(CBORDecoder paramCBORDecoder)
		{
			C509CertificationRequest.Fields localFields = new C509CertificationRequest.Fields();
			localFields.requestType = paramCBORDecoder.readInt();
			if ((localFields.requestType != 2) && (localFields.requestType != 3))
			{
				string localObject1 = new global::java.lang.StringBuilder().append("unsupported c509CertificationRequestType: ").append(localFields.requestType).toString();
				throw new IOException(localObject1);
			}
			localFields.subjectSignatureAlgorithm = C509AlgorithmIdentifier.parseSignatureAlgorithm(paramCBORDecoder);
			localFields.subject = C509Name.parse(paramCBORDecoder);
			localFields.subjectPublicKeyAlgorithm = C509AlgorithmIdentifier.parsePublicKeyAlgorithm(paramCBORDecoder);
			localFields.subjectPublicKeyItem = paramCBORDecoder.readEncodedItem();
			// The public key is decoded right away, so a bad key item fails parsing instead of
			// failing later in a getter.
			localFields.subjectPublicKeyInfo = C509PublicKeyCodec.decodeSubjectPublicKey(localFields.subjectPublicKeyAlgorithm, localFields.subjectPublicKeyItem);
			int i = paramCBORDecoder.readArrayHeader();
			// An odd slot count cannot form (type, value) pairs. For example, a header of 5 is
			// rejected, while 6 gives 3 attributes.
			if ((i & 0x1) != 0)
			{
				throw new IOException("C509 CRAttributes array must hold (attributeType, attributeValue) pairs");
			}
			localFields.attributes = new C509Attribute[i / 2];
			for (int j = 0; j != localFields.attributes.Length; j++) localFields.attributes[j] = parseAttribute(paramCBORDecoder);
			return localFields;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		private static C509CertificationRequest convertFromCertificationRequest(org.bouncycastle.asn1.pkcs.CertificationRequest paramCertificationRequest, C509ConversionOptions paramC509ConversionOptions)
		{
			org.bouncycastle.asn1.pkcs.CertificationRequestInfo localCertificationRequestInfo = paramCertificationRequest.getCertificationRequestInfo();
			// The version INTEGER must be 0, which is the v1 encoding.
			if (!localCertificationRequestInfo.getVersion().hasValue(0))
			{
				throw new IOException("only version 1 certification requests can be re-encoded as C509");
			}
			// A signature BIT STRING with unused bits could not be rebuilt, because
			// toCertificationRequest always writes zero pad bits.
			if (paramCertificationRequest.getSignature().getPadBits() != 0)
			{
				throw new IOException("C509 subjectSignatureValue BIT STRING must have zero unused bits");
			}
			global::org.bouncycastle.asn1.ASN1Set localASN1Set = localCertificationRequestInfo.getAttributes();
			// The attribute array goes to a separate buffer and is then inserted as one
			// pre-encoded item into the to-be-signed stream.
			global::java.io.ByteArrayOutputStream localByteArrayOutputStream1 = new global::java.io.ByteArrayOutputStream();
			CBOREncoder localCBOREncoder = new CBOREncoder(localByteArrayOutputStream1);
			// A missing attribute set is treated as empty and written as a zero-length array.
			int i = localASN1Set != null ? localASN1Set.size() : 0;
			localCBOREncoder.writeArrayHeader(2 * i);
			for (int j = 0; j != i; j++)
			{
				org.bouncycastle.asn1.pkcs.Attribute localAttribute = org.bouncycastle.asn1.pkcs.Attribute.getInstance(localASN1Set.getObjectAt(j));
				org.bouncycastle.asn1.ASN1Set localASN1Set1 = localAttribute.getAttrValues();
				C509Extensions localC509Extensions = null;
				// An extension request with one value is tried as extensions first. If it cannot
				// be converted, the runtime failure is swallowed and the attribute falls through
				// to the generic OID path below.
				if ((pkcs_9_at_extensionRequest.equals(localAttribute.getAttrType())) && (localASN1Set1.size() == 1)) try
					{
						localC509Extensions = C509Extensions.fromX509Extensions(org.bouncycastle.asn1.x509.Extensions.getInstance(localASN1Set1.getObjectAt(0)));
					}
					catch (global::System.Exception localException)
					{
						global::java.lang.RuntimeException localRuntimeException1 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(localException, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
						if (localRuntimeException1 == null) throw;
					}
				if (localC509Extensions != null)
				{
					localCBOREncoder.writeInteger(0L);
					localC509Extensions.encodeTo(localCBOREncoder);
					continue;
				}
				if ((pkcs_9_at_challengePassword.equals(localAttribute.getAttrType())) && (localASN1Set1.size() == 1) && (((localASN1Set1.getObjectAt(0) is org.bouncycastle.asn1.ASN1UTF8String)) || ((localASN1Set1.getObjectAt(0) is org.bouncycastle.asn1.ASN1PrintableString))))
				{
					localCBOREncoder.writeInteger(1L);
					// A PrintableString password is marked with tag 121 so that toPKCS10Attribute
					// can rebuild the same string type.
					if ((localASN1Set1.getObjectAt(0) is org.bouncycastle.asn1.ASN1PrintableString))
					{
						localCBOREncoder.writeTag(121L);
						localCBOREncoder.writeTextString(((org.bouncycastle.asn1.ASN1PrintableString)(object)localASN1Set1.getObjectAt(0)).getString());
					}
					else localCBOREncoder.writeTextString(((org.bouncycastle.asn1.ASN1UTF8String)(object)localASN1Set1.getObjectAt(0)).getString());
					continue;
				}
				// The generic path stores the attribute OID contents and the DER of its one value,
				// each as a byte string, which is the form parseAttribute expects for major type
				// 2.
				if (localASN1Set1.size() == 1)
				{
					localCBOREncoder.writeByteString(C509Oids.toContents(localAttribute.getAttrType()));
					localCBOREncoder.writeByteString(localASN1Set1.getObjectAt(0).toASN1Primitive().getEncoded("DER"));
					continue;
				}
				// An attribute with zero or several values has no C509 form and stops the
				// conversion.
				string localObject3 = new global::java.lang.StringBuilder().append("certification request attribute with ").append(localASN1Set1.size()).append(" values cannot be re-encoded as C509").toString();
				throw new IOException(localObject3);
			}
			C509AlgorithmIdentifier localC509AlgorithmIdentifier1 = C509AlgorithmIdentifier.forSignatureAlgorithm(paramCertificationRequest.getSignatureAlgorithm());
			C509AlgorithmIdentifier localC509AlgorithmIdentifier2 = C509AlgorithmIdentifier.forPublicKeyAlgorithm(localCertificationRequestInfo.getSubjectPublicKeyInfo().getAlgorithm());
			C509Name localC509Name;
			try
			{
				localC509Name = C509Name.fromX500Name(org.bouncycastle.asn1.x500.X500Name.getInstance(localCertificationRequestInfo.getSubject()));
			}
			catch (global::java.lang.IllegalArgumentException localIllegalArgumentException)
			{
				throw org.bouncycastle.util.Exceptions.ioException(global::java.lang.Throwable.instancehelper_getMessage(localIllegalArgumentException), localIllegalArgumentException);
			}
			// false tells the public key codec that this is not a natively signed request.
			byte[] arrayOfByte = C509PublicKeyCodec.encodeSubjectPublicKey(localC509AlgorithmIdentifier2, localCertificationRequestInfo.getSubjectPublicKeyInfo(), paramC509ConversionOptions.isPointCompression(), false);
			global::java.io.ByteArrayOutputStream localByteArrayOutputStream2 = new global::java.io.ByteArrayOutputStream();
			CBOREncoder localCBOREncoder1 = new CBOREncoder(localByteArrayOutputStream2);
			localCBOREncoder1.writeInteger(3L);
			localC509AlgorithmIdentifier1.encodeTo(localCBOREncoder1);
			localC509Name.encodeTo(localCBOREncoder1);
			localC509AlgorithmIdentifier2.encodeTo(localCBOREncoder1);
			localCBOREncoder1.writeEncoded(arrayOfByte);
			localCBOREncoder1.writeEncoded(localByteArrayOutputStream1.toByteArray());
			// Parses what was just written through create, so the result goes through the same
			// checks as any externally supplied request.
			C509CertificationRequest localC509CertificationRequest = create(localByteArrayOutputStream2.toByteArray(), paramCertificationRequest.getSignature().getBytes(), paramC509ConversionOptions);
			byte[] arrayOfByte1 = localC509CertificationRequest.toCertificationRequest().getEncoded("DER");
			byte[] arrayOfByte2 = paramCertificationRequest.getEncoded("DER");
			// Byte equality catches every difference, including non-DER input and a different
			// string type or name encoding after conversion.
			if (!org.bouncycastle.util.Arrays.areEqual(arrayOfByte1, arrayOfByte2))
			{
				throw new IOException("certification request cannot be losslessly re-encoded as C509 - it is not DER or uses a construct outside the C509 profile");
			}
			return localC509CertificationRequest;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public static C509CertificationRequest fromCertificationRequest(org.bouncycastle.asn1.pkcs.CertificationRequest paramCertificationRequest, C509ConversionOptions paramC509ConversionOptions)
		{
			// Runtime failures anywhere in the conversion are turned into an IOException whose
			// message adds the conversion prefix. An existing IOException is rethrown unchanged.
			try
			{
				return convertFromCertificationRequest(paramCertificationRequest, paramC509ConversionOptions);
			}
			catch (global::System.Exception localException)
			{
				global::java.lang.RuntimeException localRuntimeException = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(localException, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (localRuntimeException == null) throw;
				throw org.bouncycastle.util.Exceptions.ioException(new global::java.lang.StringBuilder().append("certification request cannot be re-encoded as C509: ").append(global::java.lang.Throwable.instancehelper_getMessage(localRuntimeException)).toString(), localRuntimeException);
			}
		}

		private C509CertificationRequest(int paramInt, C509AlgorithmIdentifier paramC509AlgorithmIdentifier1, C509Name paramC509Name, C509AlgorithmIdentifier paramC509AlgorithmIdentifier2, byte[] paramArrayOfByte1, org.bouncycastle.asn1.x509.SubjectPublicKeyInfo paramSubjectPublicKeyInfo, C509Attribute[] paramArrayOfC509Attribute, byte[] paramArrayOfByte2, byte[] paramArrayOfByte3)
		{
			this.requestType = paramInt;
			this.subjectSignatureAlgorithm = paramC509AlgorithmIdentifier1;
			this.subject = paramC509Name;
			this.subjectPublicKeyAlgorithm = paramC509AlgorithmIdentifier2;
			this.subjectPublicKeyItem = paramArrayOfByte1;
			this.subjectPublicKeyInfo = paramSubjectPublicKeyInfo;
			this.attributes = paramArrayOfC509Attribute;
			this.signatureValueItem = paramArrayOfByte2;
			this.signature = paramArrayOfByte3;
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public static C509CertificationRequest getInstance(byte[] paramArrayOfByte)
		{
			// The full encoding is a 7-slot array: the to-be-signed items followed by the
			// signature value item.
			CBORDecoder localCBORDecoder = new CBORDecoder(paramArrayOfByte);
			int i = localCBORDecoder.readArrayHeader();
			if (i != 7)
			{
				throw new IOException("C509CertificationRequest array must have 7 elements");
			}
			C509CertificationRequest.Fields localFields = parseTBSFields(localCBORDecoder);
			byte[] arrayOfByte1 = localCBORDecoder.readEncodedItem();
			// The signature item is decoded in its own decoder so that it must hold exactly one
			// signature value. The outer decoder must then be at its end too.
			CBORDecoder localCBORDecoder1 = new CBORDecoder(arrayOfByte1);
			byte[] arrayOfByte2 = C509SignatureValueCodec.decodeSignatureValue(localFields.subjectSignatureAlgorithm, localCBORDecoder1);
			localCBORDecoder1.expectEnd();
			localCBORDecoder.expectEnd();
			// Both the raw item and the decoded signature are kept, so getEncoded can copy the
			// item while getSignature returns bytes.
			return localFields.build(arrayOfByte1, arrayOfByte2);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public static C509CertificationRequest create(byte[] paramArrayOfByte1, byte[] paramArrayOfByte2)
		{
			// Same as the three-argument create with default conversion options.
			return create(paramArrayOfByte1, paramArrayOfByte2, C509ConversionOptions.DEFAULT);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public static C509CertificationRequest fromCertificationRequest(byte[] paramArrayOfByte)
		{
			try
			{
				// Input that is not an ASN.1 certification request fails with a runtime exception,
				// which is rethrown here as a malformed-request IOException.
				return fromCertificationRequest(org.bouncycastle.asn1.pkcs.CertificationRequest.getInstance(org.bouncycastle.asn1.ASN1Sequence.getInstance(paramArrayOfByte)), C509ConversionOptions.DEFAULT);
			}
			catch (global::System.Exception localException)
			{
				global::java.lang.RuntimeException localRuntimeException = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(localException, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
				if (localRuntimeException == null) throw;
				throw org.bouncycastle.util.Exceptions.ioException("malformed certification request", localRuntimeException);
			}
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public virtual byte[] getEncoded()
		{
			global::java.io.ByteArrayOutputStream localByteArrayOutputStream = new global::java.io.ByteArrayOutputStream();
			CBOREncoder localCBOREncoder = new CBOREncoder(localByteArrayOutputStream);
			// Writes the same 7-slot header that getInstance checks, then the stored items
			// unchanged.
			localCBOREncoder.writeArrayHeader(7);
			encodeTBSTo(localCBOREncoder);
			localCBOREncoder.writeEncoded(this.signatureValueItem);
			return localByteArrayOutputStream.toByteArray();
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public virtual byte[] getTBSCertificationRequestEncoded()
		{
			// No array header is written, which gives the form that create expects as input and
			// that is signed for type 2.
			global::java.io.ByteArrayOutputStream localByteArrayOutputStream = new global::java.io.ByteArrayOutputStream();
			encodeTBSTo(new CBOREncoder(localByteArrayOutputStream));
			return localByteArrayOutputStream.toByteArray();
		}

		public virtual int getRequestType()
		{
			return this.requestType;
		}

		static C509CertificationRequest()
		{
			pkcs_9_at_extensionRequest = org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.pkcs_9_at_extensionRequest;
			pkcs_9_at_challengePassword = org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.pkcs_9_at_challengePassword;
			id_aa_privateKeyPossessionStatement = org.bouncycastle.asn1.x509.X509AttributeIdentifiers.id_at_statementOfPossession;
		}

		public virtual C509AlgorithmIdentifier getSubjectSignatureAlgorithm()
		{
			return this.subjectSignatureAlgorithm;
		}

		public virtual org.bouncycastle.asn1.x500.X500Name getSubject()
		{
			// Builds a new X500Name on each call instead of returning a stored one.
			return this.subject.toX500Name();
		}

		public virtual C509AlgorithmIdentifier getSubjectPublicKeyAlgorithm()
		{
			return this.subjectPublicKeyAlgorithm;
		}

		public virtual org.bouncycastle.asn1.x509.SubjectPublicKeyInfo getSubjectPublicKeyInfo()
		{
			return this.subjectPublicKeyInfo;
		}

		public virtual C509Attribute[] getAttributes()
		{
			// Returns a copy of the array so callers cannot replace entries. The attribute objects
			// themselves are shared.
			C509Attribute[] arrayOfC509Attribute = new C509Attribute[this.attributes.Length];
			Array.Copy(this.attributes, 0, arrayOfC509Attribute, 0, this.attributes.Length);
			return arrayOfC509Attribute;
		}

		public virtual byte[] getSignature()
		{
			return org.bouncycastle.util.Arrays.clone(this.signature);
		}

		/// <summary>
		/// Mutable holder filled by parseTBSFields. build adds the signature item and raw signature
		/// to produce the immutable request.
		/// </summary>
		internal class Fields : global::java.lang.Object
		{
			internal int requestType;
			internal C509AlgorithmIdentifier subjectSignatureAlgorithm;
			internal C509Name subject;
			internal C509AlgorithmIdentifier subjectPublicKeyAlgorithm;
			internal byte[] subjectPublicKeyItem;
			internal org.bouncycastle.asn1.x509.SubjectPublicKeyInfo subjectPublicKeyInfo;
			internal C509Attribute[] attributes;

			internal Fields()
			{
			}

			internal virtual C509CertificationRequest build(byte[] paramArrayOfByte1, byte[] paramArrayOfByte2)
			{
				return new C509CertificationRequest(this.requestType, this.subjectSignatureAlgorithm, this.subject, this.subjectPublicKeyAlgorithm, this.subjectPublicKeyItem, this.subjectPublicKeyInfo, this.attributes, paramArrayOfByte1, paramArrayOfByte2);
			}
		}
	}
}
