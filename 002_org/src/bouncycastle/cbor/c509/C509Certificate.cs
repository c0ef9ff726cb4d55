/*
 * Models a C509 certificate that is encoded as an 11-element CBOR array: the TBS fields followed
 * by one signature value item. Instances are made in three ways: getInstance decodes a full
 * encoding, create decodes a bare TBS encoding and attaches a raw signature, and
 * fromX509Certificate re-encodes a DER X.509 certificate through createTBSCertificate and then
 * create. Both decoding routes share parseTBSFields, which fills a mutable Fields holder whose
 * build method is the only caller of the private constructor. encodeTBSTo writes the fields back
 * out. toX509Certificate rebuilds DER for re-encoded certificates, and the X.509 conversion uses
 * it to prove the round trip loses nothing.
 */
namespace org.bouncycastle.cbor.c509
{
    using global::System;
    using global::System.Collections.Generic;

    public class C509Certificate : global::java.lang.Object
    {

        /// <summary>
        /// Does no validation of its own and stores the arrays as given, so every check must
        /// already have run in parseTBSFields and parseFields or in create.
        /// </summary>
        private C509Certificate(int certificateType, byte[] serialNumber, C509AlgorithmIdentifier issuerSignatureAlgorithm, C509Name issuer, long notBefore, long notAfter, C509Name subject, C509AlgorithmIdentifier subjectPublicKeyAlgorithm, byte[] subjectPublicKeyItem, global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo subjectPublicKeyInfo, C509Extensions extensions, byte[] signatureValueItem, byte[] signature)
        {
            this.certificateType = certificateType;
            this.serialNumber = serialNumber;
            this.issuerSignatureAlgorithm = issuerSignatureAlgorithm;
            this.issuer = issuer;
            this.notBefore = notBefore;
            this.notAfter = notAfter;
            this.subject = subject;
            this.subjectPublicKeyAlgorithm = subjectPublicKeyAlgorithm;
            this.subjectPublicKeyItem = subjectPublicKeyItem;
            this.subjectPublicKeyInfo = subjectPublicKeyInfo;
            this.extensions = extensions;
            this.signatureValueItem = signatureValueItem;
            this.signature = signature;
        }

        /// <summary>
        /// Type 2 has a signature over the CBOR encoding. Type 3 carries the signature of an X.509
        /// certificate, so only type 3 can be turned back into DER.
        /// </summary>
        public const int TYPE_NATIVE = 2;
        public const int TYPE_REENCODED_X509 = 3;
        /// <summary>
        /// The largest allowed validity value, in epoch seconds, which the error text names as
        /// 99991231235959Z. As notAfter it means no expiration date and is always encoded as CBOR
        /// null, never as an integer.
        /// </summary>
        public const long NO_EXPIRATION_DATE = 253402300799L;
        private readonly int certificateType;
        /// <summary>
        /// Unsigned big-endian magnitude. parseTBSFields rejects a leading zero octet, and
        /// getSerialNumber reads it as a positive value.
        /// </summary>
        private readonly byte[] serialNumber;
        private readonly C509AlgorithmIdentifier issuerSignatureAlgorithm;
        /// <summary>
        /// Null when the issuer was encoded as CBOR null; getIssuer and toX509Certificate then use
        /// the subject in its place.
        /// </summary>
        private readonly C509Name issuer;
        /// <summary>
        /// Both validity values are epoch seconds no greater than NO_EXPIRATION_DATE; notAfter
        /// holds NO_EXPIRATION_DATE when the encoding had null.
        /// </summary>
        private readonly long notBefore;
        private readonly long notAfter;
        private readonly C509Name subject;
        private readonly C509AlgorithmIdentifier subjectPublicKeyAlgorithm;
        /// <summary>
        /// The public key exactly as it was encoded in CBOR, kept so that encodeTBSTo writes back
        /// the same bytes; subjectPublicKeyInfo is decoded from it.
        /// </summary>
        private readonly byte[] subjectPublicKeyItem;
        private readonly global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo subjectPublicKeyInfo;
        private readonly C509Extensions extensions;
        /// <summary>
        /// signatureValueItem is the complete encoded CBOR item that getEncoded writes out
        /// verbatim. signature holds the raw signature bytes decoded from it, which
        /// toX509Certificate puts in the BIT STRING.
        /// </summary>
        private readonly byte[] signatureValueItem;
        private readonly byte[] signature;

        /// <exception cref="global::java.io.IOException"></exception>
        public virtual byte[] getEncoded()
        {
            global::java.io.ByteArrayOutputStream bOut = new global::java.io.ByteArrayOutputStream();
            CBOREncoder encoder = new CBOREncoder(bOut);
            // The count of 11 has to match the check in getInstance, or a certificate could not be
            // read back from its own encoding.
            encoder.writeArrayHeader(11);
            encodeTBSTo(encoder);
            // The stored item is copied byte for byte instead of being encoded again from
            // signature, so the output repeats the signature form that was parsed.
            encoder.writeEncoded(signatureValueItem);
            return bOut.toByteArray();
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate getInstance(byte[] encoding)
        {
            CBORDecoder decoder = new CBORDecoder(encoding);
            int count = decoder.readArrayHeader();
            // Any other element count is rejected before any field is read.
            if (count != 11)
            {
                throw new global::java.io.IOException("C509Certificate array must have 11 elements");
            }
            C509Certificate certificate = parseFields(decoder);
            // Rejects trailing bytes after the array, so the input must be exactly one
            // certificate.
            decoder.expectEnd();
            return certificate;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static long checkValiditySeconds(long seconds, string fieldName)
        {
            // Only the upper bound is tested here; the value comes from readUnsignedInteger.
            if (seconds > NO_EXPIRATION_DATE)
            {
                throw new global::java.io.IOException(new global::java.lang.StringBuilder().append(fieldName).append(" is after 99991231235959Z: ").append(seconds).toString());
            }
            return seconds;
        }

        public virtual global::java.math.BigInteger getSerialNumber()
        {
            // Signum 1 reads the bytes as a non-negative magnitude, so a first byte of 0x80 or
            // above still gives a positive number, and an empty array gives zero.
            return new global::java.math.BigInteger(1, serialNumber);
        }

        public static global::java.util.Date toDate(long seconds)
        {
            // Example: 0 becomes the epoch itself, and NO_EXPIRATION_DATE times 1000 is
            // 253402300799000 milliseconds.
            if (seconds < 0L || seconds > NO_EXPIRATION_DATE)
            {
                throw new global::java.lang.IllegalArgumentException(new global::java.lang.StringBuilder().append("validity value outside the X.509 time domain: ").append(seconds).toString());
            }
            // The range check keeps seconds * 1000 far below long overflow.
            return new global::java.util.Date(seconds * 1000L);
        }

        public virtual global::org.bouncycastle.asn1.x509.Certificate toX509Certificate()
        {
            // A native type-2 certificate fails here because its signature would not verify over a
            // DER TBSCertificate.
            if (certificateType != TYPE_REENCODED_X509)
            {
                throw new global::java.lang.IllegalStateException("a natively signed C509 certificate has no X.509 form - its signature covers the CBOR encoding");
            }
            global::org.bouncycastle.asn1.x509.V3TBSCertificateGenerator tbsGenerator = new global::org.bouncycastle.asn1.x509.V3TBSCertificateGenerator();
            tbsGenerator.setSerialNumber(new global::org.bouncycastle.asn1.ASN1Integer(getSerialNumber()));
            tbsGenerator.setSignature(issuerSignatureAlgorithm.toX509AlgorithmIdentifier());
            // A null issuer means the issuer equals the subject, which mirrors how
            // createTBSCertificate leaves out an issuer equal to the subject.
            tbsGenerator.setIssuer((issuer != null) ? issuer.toX500Name() : subject.toX500Name());
            tbsGenerator.setStartDate(new global::org.bouncycastle.asn1.x509.Time(toDate(notBefore), global::java.util.Locale.US));
            tbsGenerator.setEndDate(new global::org.bouncycastle.asn1.x509.Time(toDate(notAfter), global::java.util.Locale.US));
            tbsGenerator.setSubject(subject.toX500Name());
            tbsGenerator.setSubjectPublicKeyInfo(subjectPublicKeyInfo);
            // When toX509Extensions returns null, the extensions field is left unset in the
            // generated TBSCertificate.
            global::org.bouncycastle.asn1.x509.Extensions x509Extensions = extensions.toX509Extensions();
            if (x509Extensions != null)
            {
                tbsGenerator.setExtensions(x509Extensions);
            }
            global::org.bouncycastle.asn1.x509.TBSCertificate tbsCertificate = tbsGenerator.generateTBSCertificate();
            global::org.bouncycastle.asn1.ASN1Encodable[] elements = new global::org.bouncycastle.asn1.ASN1Encodable[3];
            elements[0] = tbsCertificate;
            // The outer signatureAlgorithm is the same identifier as the one inside the TBS,
            // matching the equality that convertFromX509 demands of its input.
            elements[1] = issuerSignatureAlgorithm.toX509AlgorithmIdentifier();
            // The raw signature becomes a BIT STRING with zero unused bits, which is why
            // convertFromX509 rejects signatures that have padding bits.
            elements[2] = new global::org.bouncycastle.asn1.DERBitString(signature);
            return global::org.bouncycastle.asn1.x509.Certificate.getInstance((object)new global::org.bouncycastle.asn1.DERSequence(elements));
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static global::org.bouncycastle.asn1.x509.Certificate parseX509(byte[] encoding)
        {
            try
            {
                // Parses the bytes as an ASN.1 SEQUENCE and then as a Certificate structure.
                return global::org.bouncycastle.asn1.x509.Certificate.getInstance((object)global::org.bouncycastle.asn1.ASN1Sequence.getInstance((object)encoding));
            }
            catch (global::System.Exception ex)
            {
                global::java.lang.RuntimeException mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                // Only exceptions that map to a Java RuntimeException are wrapped as an
                // IOException; any other exception is rethrown as it is.
                if (mapped == null)
                {
                    throw;
                }
                throw global::org.bouncycastle.util.Exceptions.ioException("malformed X.509 certificate", mapped);
            }
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private void encodeTBSTo(CBOREncoder encoder)
        {
            // The order of these fields must match the reads in parseTBSFields and the writes in
            // createTBSCertificate, because the CBOR items carry no labels.
            encoder.writeInteger(certificateType);
            encoder.writeByteString(serialNumber);
            issuerSignatureAlgorithm.encodeTo(encoder);
            if (issuer != null)
            {
                issuer.encodeTo(encoder);
            }
            else
            {
                encoder.writeNull();
            }
            encoder.writeUnsignedInteger(notBefore);
            // The no-expiration value is written as null, because parseTBSFields rejects it as an
            // explicit integer.
            if (notAfter != NO_EXPIRATION_DATE)
            {
                encoder.writeUnsignedInteger(notAfter);
            }
            else
            {
                encoder.writeNull();
            }
            subject.encodeTo(encoder);
            subjectPublicKeyAlgorithm.encodeTo(encoder);
            // The stored item is written verbatim rather than being encoded again from
            // subjectPublicKeyInfo.
            encoder.writeEncoded(subjectPublicKeyItem);
            extensions.encodeTo(encoder);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static void checkNativeExtensions(C509Extensions extensions)
        {
            // A loop over every extension by index; an empty set returns at once.
            int i = 0;
            int count = extensions.size();
            while (true)
            {
                if (i == count)
                {
                    return;
                }
                C509Extension extension = extensions.getExtension(i);
                // Rejects an extension that has a registered C509 extension type but no registry
                // value, meaning it could not be given its specific CBOR encoding; such an
                // extension is not allowed in a type-2 certificate.
                if (extension.getRegistryValue() == null && C509ExtensionType.getValue(extension.getExtnId()) != null)
                {
                    throw new global::java.io.IOException(new global::java.lang.StringBuilder().append("extension ").append((object)extension.getExtnId()).append(" cannot use its specific CBOR encoding and so cannot appear in a natively signed certificate").toString());
                }
                i++;
            }
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static long toEpochSeconds(global::java.util.Date date, string fieldName)
        {
            long millis = date.getTime();
            // Example: 1500 ms is rejected and 2000 ms gives 2 seconds. A negative non-multiple
            // such as -1500 gives a nonzero remainder and is also rejected here.
            if (millis % 1000L != 0L)
            {
                throw new global::java.io.IOException(new global::java.lang.StringBuilder().append(fieldName).append(" must be a whole number of seconds").toString());
            }
            long seconds = millis / 1000L;
            // Example: -1000 ms gives -1 second and is rejected, because CBOR validity values are
            // unsigned.
            if (seconds < 0L)
            {
                throw new global::java.io.IOException(new global::java.lang.StringBuilder().append(fieldName).append(" must not be before 1970-01-01T00:00:00Z").toString());
            }
            if (seconds > NO_EXPIRATION_DATE)
            {
                throw new global::java.io.IOException(new global::java.lang.StringBuilder().append(fieldName).append(" must not be after 9999-12-31T23:59:59Z").toString());
            }
            return seconds;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static C509Certificate parseFields(CBORDecoder decoder)
        {
            C509Certificate.Fields fields = parseTBSFields(decoder);
            // The signature is taken as a raw item first, so the exact bytes can be kept for
            // getEncoded and then decoded on their own.
            byte[] signatureItem = decoder.readEncodedItem();
            CBORDecoder signatureDecoder = new CBORDecoder(signatureItem);
            // How the signature value is laid out depends on the issuer signature algorithm, so
            // the TBS fields must be parsed first.
            byte[] signatureBytes = C509SignatureValueCodec.decodeSignatureValue(fields.issuerSignatureAlgorithm, signatureDecoder);
            // Ensures that the codec used up the whole signature item and left no bytes over.
            signatureDecoder.expectEnd();
            return fields.build(signatureItem, signatureBytes);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate create(byte[] tbsEncoding, byte[] signature, C509ConversionOptions options)
        {
            // The TBS encoding has no array header: it is the TBS items back to back, as
            // createTBSCertificate and getTBSCertificateEncoded produce them.
            CBORDecoder decoder = new CBORDecoder(tbsEncoding);
            C509Certificate.Fields fields = parseTBSFields(decoder);
            decoder.expectEnd();
            // Encodes the raw signature into its CBOR signature value form for the algorithm,
            // using the ECDSA value width from the options.
            byte[] signatureItem = C509SignatureValueCodec.encodeSignatureValue(fields.issuerSignatureAlgorithm, signature, options.getEcdsaSignatureValueWidth());
            return fields.build(signatureItem, signature);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static C509Certificate.Fields parseTBSFields(CBORDecoder decoder)
        {
            C509Certificate.Fields fields = new C509Certificate.Fields();
            fields.certificateType = decoder.readInt();
            // Only types 2 and 3 are accepted, and the same check is repeated in
            // createTBSCertificate.
            if (fields.certificateType != TYPE_NATIVE && fields.certificateType != TYPE_REENCODED_X509)
            {
                throw new global::java.io.IOException(new global::java.lang.StringBuilder().append("unsupported c509CertificateType: ").append(fields.certificateType).toString());
            }
            byte[] serialNumber = decoder.readByteString();
            // A leading zero octet is rejected so that each serial number has a single minimal
            // form; an empty byte string is allowed.
            if (serialNumber.Length > 0 && (sbyte)serialNumber[0] == 0)
            {
                throw new global::java.io.IOException("C509 certificateSerialNumber with leading zero octet");
            }
            fields.serialNumber = serialNumber;
            fields.issuerSignatureAlgorithm = C509AlgorithmIdentifier.parseSignatureAlgorithm(decoder);
            // CBOR null in the issuer position marks a self-issued certificate and is stored as a
            // null issuer.
            if (decoder.nextIsNull())
            {
                decoder.readNull();
                fields.issuer = null;
            }
            else
            {
                fields.issuer = C509Name.parse(decoder);
            }
            fields.notBefore = checkValiditySeconds(decoder.readUnsignedInteger(), "validityNotBefore");
            // A null notAfter maps to NO_EXPIRATION_DATE, and an explicit integer equal to it is
            // rejected, so each expiry has exactly one encoding.
            if (decoder.nextIsNull())
            {
                decoder.readNull();
                fields.notAfter = NO_EXPIRATION_DATE;
            }
            else
            {
                fields.notAfter = checkValiditySeconds(decoder.readUnsignedInteger(), "validityNotAfter");
                if (fields.notAfter == NO_EXPIRATION_DATE)
                {
                    throw new global::java.io.IOException("validityNotAfter of 99991231235959Z must be encoded as null");
                }
            }
            fields.subject = C509Name.parse(decoder);
            fields.subjectPublicKeyAlgorithm = C509AlgorithmIdentifier.parsePublicKeyAlgorithm(decoder);
            // The key item is kept raw for re-encoding and also decoded into a
            // SubjectPublicKeyInfo for toX509Certificate and getSubjectPublicKeyInfo.
            fields.subjectPublicKeyItem = decoder.readEncodedItem();
            fields.subjectPublicKeyInfo = C509PublicKeyCodec.decodeSubjectPublicKey(fields.subjectPublicKeyAlgorithm, fields.subjectPublicKeyItem);
            fields.extensions = C509Extensions.parse(decoder);
            return fields;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static C509Name fromX500NameChecked(global::org.bouncycastle.asn1.x500.X500Name name)
        {
            try
            {
                return C509Name.fromX500Name(name);
            }
            catch (global::java.lang.IllegalArgumentException e)
            {
                // Turns a name that cannot be converted into an IOException, keeping its message
                // and cause.
                throw global::org.bouncycastle.util.Exceptions.ioException(e.getMessage(), e);
            }
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static C509Certificate convertFromX509(global::org.bouncycastle.asn1.x509.Certificate certificate, C509ConversionOptions options)
        {
            global::org.bouncycastle.asn1.x509.TBSCertificate tbsCertificate = certificate.getTBSCertificate();
            // These checks reject X.509 features that the C509 TBS cannot hold: a version other
            // than 3, mismatched signature algorithms, unique IDs, a negative serial, and a
            // signature with padding bits.
            if (tbsCertificate.getVersionNumber() != 3)
            {
                throw new global::java.io.IOException("only X.509 v3 certificates can be re-encoded as C509");
            }
            if (!certificate.getSignatureAlgorithm().equals((object)tbsCertificate.getSignature()))
            {
                throw new global::java.io.IOException("signatureAlgorithm does not match the TBSCertificate signature field");
            }
            if (tbsCertificate.getIssuerUniqueId() != null || tbsCertificate.getSubjectUniqueId() != null)
            {
                throw new global::java.io.IOException("issuerUniqueID and subjectUniqueID are not supported by C509");
            }
            if (tbsCertificate.getSerialNumber().getValue().signum() < 0)
            {
                throw new global::java.io.IOException("certificateSerialNumber must not be negative");
            }
            if (certificate.getSignature().getPadBits() != 0)
            {
                throw new global::java.io.IOException("C509 signatureValue BIT STRING must have zero unused bits");
            }
            // The certificate is built through the public createTBSCertificate and create, so it
            // goes through the same parsing checks as any other input.
            byte[] tbsEncoding = createTBSCertificate(TYPE_REENCODED_X509, tbsCertificate.getSerialNumber().getValue(), tbsCertificate.getSignature(), tbsCertificate.getIssuer(), tbsCertificate.getStartDate().getDate(), tbsCertificate.getEndDate().getDate(), tbsCertificate.getSubject(), tbsCertificate.getSubjectPublicKeyInfo(), tbsCertificate.getExtensions(), options);
            C509Certificate converted = create(tbsEncoding, certificate.getSignature().getBytes(), options);
            // The round-trip check rebuilds DER from the C509 form and compares it byte for byte
            // with the input. Any difference, such as non-DER input, means the X.509 signature
            // would not verify, so the conversion fails.
            byte[] reencoded = converted.toX509Certificate().getEncoded("DER");
            byte[] original = certificate.getEncoded("DER");
            if (!global::org.bouncycastle.util.Arrays.areEqual(reencoded, original))
            {
                throw new global::java.io.IOException("X.509 certificate cannot be losslessly re-encoded as C509 - it is not DER or uses a construct outside the C509 profile");
            }
            return converted;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate fromX509Certificate(global::org.bouncycastle.asn1.x509.Certificate certificate, C509ConversionOptions options)
        {
            try
            {
                return convertFromX509(certificate, options);
            }
            catch (global::System.Exception ex)
            {
                // Runtime exceptions raised during conversion are reported as an IOException whose
                // message starts with the conversion prefix; other exceptions pass through.
                global::java.lang.RuntimeException mapped = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (mapped == null)
                {
                    throw;
                }
                throw global::org.bouncycastle.util.Exceptions.ioException(new global::java.lang.StringBuilder().append("X.509 certificate cannot be re-encoded as C509: ").append(mapped.getMessage()).toString(), mapped);
            }
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static byte[] createTBSCertificate(int certificateType, global::java.math.BigInteger serialNumber, global::org.bouncycastle.asn1.x509.AlgorithmIdentifier signatureAlgorithm, global::org.bouncycastle.asn1.x500.X500Name issuer, global::java.util.Date notBefore, global::java.util.Date notAfter, global::org.bouncycastle.asn1.x500.X500Name subject, global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo subjectPublicKeyInfo, global::org.bouncycastle.asn1.x509.Extensions x509Extensions, C509ConversionOptions options)
        {
            // Checks the arguments before any encoding begins, so an unsupported type or a
            // negative serial never produces partial output.
            if (certificateType != TYPE_NATIVE && certificateType != TYPE_REENCODED_X509)
            {
                throw new global::java.io.IOException(new global::java.lang.StringBuilder().append("unsupported c509CertificateType: ").append(certificateType).toString());
            }
            if (serialNumber.signum() < 0)
            {
                throw new global::java.io.IOException("certificateSerialNumber must not be negative");
            }
            C509AlgorithmIdentifier issuerSignatureAlgorithm = C509AlgorithmIdentifier.forSignatureAlgorithm(signatureAlgorithm);
            C509AlgorithmIdentifier subjectPublicKeyAlgorithm = C509AlgorithmIdentifier.forPublicKeyAlgorithm(subjectPublicKeyInfo.getAlgorithm());
            C509Name subjectName = fromX500NameChecked(subject);
            C509Name issuerName = null;
            // An issuer that is null or equal to the subject is written as CBOR null;
            // toX509Certificate rebuilds it from the subject.
            if (issuer != null && !issuer.equals((object)subject))
            {
                issuerName = fromX500NameChecked(issuer);
            }
            // The last argument tells the key encoder whether the certificate is native, and the
            // options decide point compression.
            byte[] subjectPublicKeyItem = C509PublicKeyCodec.encodeSubjectPublicKey(subjectPublicKeyAlgorithm, subjectPublicKeyInfo, options.isPointCompression(), certificateType == TYPE_NATIVE);
            C509Extensions extensions = C509Extensions.fromX509Extensions(x509Extensions);
            // Only native certificates need this check, because a type-3 certificate is checked
            // instead by the DER round trip in convertFromX509.
            if (certificateType == TYPE_NATIVE)
            {
                checkNativeExtensions(extensions);
            }
            global::java.io.ByteArrayOutputStream bOut = new global::java.io.ByteArrayOutputStream();
            CBOREncoder encoder = new CBOREncoder(bOut);
            // No array header is written here: the result is the bare TBS sequence that create and
            // parseTBSFields expect.
            encoder.writeInteger(certificateType);
            // Writes the serial as an unsigned magnitude with no sign byte, so a positive serial
            // passes the leading-zero check in parseTBSFields.
            encoder.writeByteString(global::org.bouncycastle.util.BigIntegers.asUnsignedByteArray(serialNumber));
            issuerSignatureAlgorithm.encodeTo(encoder);
            if (issuerName != null)
            {
                issuerName.encodeTo(encoder);
            }
            else
            {
                encoder.writeNull();
            }
            encoder.writeUnsignedInteger(toEpochSeconds(notBefore, "validityNotBefore"));
            // A missing notAfter and a notAfter equal to NO_EXPIRATION_DATE both become CBOR null.
            if (notAfter != null)
            {
                long notAfterSeconds = toEpochSeconds(notAfter, "validityNotAfter");
                if (notAfterSeconds != NO_EXPIRATION_DATE)
                {
                    encoder.writeUnsignedInteger(notAfterSeconds);
                }
                else
                {
                    encoder.writeNull();
                }
            }
            else
            {
                encoder.writeNull();
            }
            subjectName.encodeTo(encoder);
            subjectPublicKeyAlgorithm.encodeTo(encoder);
            encoder.writeEncoded(subjectPublicKeyItem);
            extensions.encodeTo(encoder);
            return bOut.toByteArray();
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate create(byte[] tbsEncoding, byte[] signature)
        {
            // Uses C509ConversionOptions.DEFAULT for the ECDSA signature value width.
            return create(tbsEncoding, signature, C509ConversionOptions.DEFAULT);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate fromX509Certificate(byte[] encoding)
        {
            // Parses the DER first, so malformed input is reported as an IOException before
            // conversion starts.
            return fromX509Certificate(parseX509(encoding), C509ConversionOptions.DEFAULT);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public virtual byte[] getTBSCertificateEncoded()
        {
            // Gives the bare TBS items without the array header or signature, in the same form
            // that create accepts.
            global::java.io.ByteArrayOutputStream bOut = new global::java.io.ByteArrayOutputStream();
            encodeTBSTo(new CBOREncoder(bOut));
            return bOut.toByteArray();
        }

        public virtual int getCertificateType()
        {
            return certificateType;
        }

        public virtual C509AlgorithmIdentifier getIssuerSignatureAlgorithm()
        {
            return issuerSignatureAlgorithm;
        }

        public virtual global::org.bouncycastle.asn1.x500.X500Name getIssuer()
        {
            // Falls back to the subject when the issuer was encoded as null.
            if (issuer != null)
            {
                return issuer.toX500Name();
            }
            return subject.toX500Name();
        }

        public virtual bool isSelfIssued()
        {
            // Depends only on whether the issuer was stored as null; an explicit issuer that
            // equals the subject returns false.
            return issuer == null;
        }

        public virtual long getNotBefore()
        {
            return notBefore;
        }

        public virtual long getNotAfter()
        {
            // Returns NO_EXPIRATION_DATE when the certificate has no expiration date.
            return notAfter;
        }

        public virtual global::org.bouncycastle.asn1.x500.X500Name getSubject()
        {
            return subject.toX500Name();
        }

        public virtual C509AlgorithmIdentifier getSubjectPublicKeyAlgorithm()
        {
            return subjectPublicKeyAlgorithm;
        }

        public virtual global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo getSubjectPublicKeyInfo()
        {
            return subjectPublicKeyInfo;
        }

        public virtual C509Extensions getExtensions()
        {
            return extensions;
        }

        public virtual byte[] getSignature()
        {
            // Returns a copy, so callers cannot change the stored signature.
            return global::org.bouncycastle.util.Arrays.clone(signature);
        }

        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            // Two certificates are equal when their full CBOR encodings match byte for byte,
            // signature item included.
            if (!(typeof(C509Certificate).IsInstanceOfType(obj)))
            {
                return false;
            }
            try
            {
                return global::org.bouncycastle.util.Arrays.areEqual(getEncoded(), ((C509Certificate)obj).getEncoded());
            }
            catch (global::java.io.IOException)
            {
                return false;
            }
        }

        public override int hashCode()
        {
            // Hashes the same encoding that equals compares, so equal objects get equal hashes; an
            // encoding failure gives 0.
            try
            {
                return global::org.bouncycastle.util.Arrays.hashCode(getEncoded());
            }
            catch (global::java.io.IOException)
            {
                return 0;
            }
        }

        /// <summary>
        /// A mutable holder that parseTBSFields fills one field at a time; build then adds the
        /// signature item and the raw signature to make the immutable certificate.
        /// </summary>
        internal class Fields : global::java.lang.Object
        {

            internal int certificateType;
            internal byte[] serialNumber;
            internal C509AlgorithmIdentifier issuerSignatureAlgorithm;
            internal C509Name issuer;
            internal long notBefore;
            internal long notAfter;
            internal C509Name subject;
            internal C509AlgorithmIdentifier subjectPublicKeyAlgorithm;
            internal byte[] subjectPublicKeyItem;
            internal global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo subjectPublicKeyInfo;
            internal C509Extensions extensions;

            internal virtual C509Certificate build(byte[] signatureValueItem, byte[] signature)
            {
                return new C509Certificate(certificateType, serialNumber, issuerSignatureAlgorithm, issuer, notBefore, notAfter, subject, subjectPublicKeyAlgorithm, subjectPublicKeyItem, subjectPublicKeyInfo, extensions, signatureValueItem, signature);
            }

            internal Fields()
            {
            }

        }

    }

}
