namespace org.bouncycastle.cbor.c509
{
    using global::System;
    using global::System.Collections.Generic;

    public class C509Certificate : global::java.lang.Object
    {

        /// <summary>
        /// The arrays are stored as given, and getEncoded writes signatureValueItem unchanged.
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

        public const int TYPE_NATIVE = 2;
        public const int TYPE_REENCODED_X509 = 3;
        public const long NO_EXPIRATION_DATE = 253402300799L;
        private readonly int certificateType;
        private readonly byte[] serialNumber;
        private readonly C509AlgorithmIdentifier issuerSignatureAlgorithm;
        private readonly C509Name issuer;
        private readonly long notBefore;
        private readonly long notAfter;
        private readonly C509Name subject;
        private readonly C509AlgorithmIdentifier subjectPublicKeyAlgorithm;
        private readonly byte[] subjectPublicKeyItem;
        private readonly global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo subjectPublicKeyInfo;
        private readonly C509Extensions extensions;
        private readonly byte[] signatureValueItem;
        private readonly byte[] signature;

        /// <exception cref="global::java.io.IOException"></exception>
        public virtual byte[] getEncoded()
        {
            global::java.io.ByteArrayOutputStream barros = new global::java.io.ByteArrayOutputStream();
            CBOREncoder cborencoder = new CBOREncoder(barros);
            // There are 11 elements: ten TBS fields in encodeTBSTo order, followed by the
            // signature value.
            cborencoder.writeArrayHeader(11);
            encodeTBSTo(cborencoder);
            cborencoder.writeEncoded(signatureValueItem);
            return barros.toByteArray();
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate getInstance(byte[] barr)
        {
            CBORDecoder cbordecoder = new CBORDecoder(barr);
            // The element count is checked before any field is read, so a short or long array
            // fails with a clear message.
            int i = cbordecoder.readArrayHeader();
            if (i != 11)
            {
                throw new global::java.io.IOException("C509Certificate array must have 11 elements");
            }
            C509Certificate ci = parseFields(cbordecoder);
            // Trailing bytes after the certificate array make the input invalid.
            cbordecoder.expectEnd();
            return ci;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static long checkValiditySeconds(long l, string str)
        {
            // Only the upper bound is checked. The value comes from readUnsignedInteger, which
            // returns an unsigned value here.
            if (l > NO_EXPIRATION_DATE)
            {
                string s = new global::java.lang.StringBuilder().append(str).append(" is after 99991231235959Z: ").append(l).toString();
                throw new global::java.io.IOException(s);
            }
            return l;
        }

        public virtual global::java.math.BigInteger getSerialNumber()
        {
            // Signum 1 reads the stored bytes as an unsigned magnitude, so a serial with its top
            // bit set stays positive.
            return new global::java.math.BigInteger(1, serialNumber);
        }

        public static global::java.util.Date toDate(long l)
        {
            if (l < 0L || l > NO_EXPIRATION_DATE)
            {
                string s = new global::java.lang.StringBuilder().append("validity value outside the X.509 time domain: ").append(l).toString();
                throw new global::java.lang.IllegalArgumentException(s);
            }
            // The range check keeps l * 1000 far below long overflow.
            return new global::java.util.Date(l * 1000L);
        }

        public virtual global::org.bouncycastle.asn1.x509.Certificate toX509Certificate()
        {
            // A native certificate's signature covers the CBOR bytes. Building an X.509 structure
            // from it would produce something that does not verify.
            if (certificateType != TYPE_REENCODED_X509)
            {
                throw new global::java.lang.IllegalStateException("a natively signed C509 certificate has no X.509 form - its signature covers the CBOR encoding");
            }
            global::org.bouncycastle.asn1.x509.V3TBSCertificateGenerator v3tbscertificategenerator = new global::org.bouncycastle.asn1.x509.V3TBSCertificateGenerator();
            v3tbscertificategenerator.setSerialNumber(new global::org.bouncycastle.asn1.ASN1Integer(getSerialNumber()));
            v3tbscertificategenerator.setSignature(issuerSignatureAlgorithm.toX509AlgorithmIdentifier());
            // A null issuer means the issuer equals the subject. It was left out when encoding
            // because the two names matched, so the subject is used to rebuild the X.509 issuer
            // field.
            global::org.bouncycastle.asn1.x500.X500Name x500name = (issuer != null) ? issuer.toX500Name() : subject.toX500Name();
            v3tbscertificategenerator.setIssuer(x500name);
            v3tbscertificategenerator.setStartDate(new global::org.bouncycastle.asn1.x509.Time(toDate(notBefore), global::java.util.Locale.US));
            v3tbscertificategenerator.setEndDate(new global::org.bouncycastle.asn1.x509.Time(toDate(notAfter), global::java.util.Locale.US));
            v3tbscertificategenerator.setSubject(subject.toX500Name());
            v3tbscertificategenerator.setSubjectPublicKeyInfo(subjectPublicKeyInfo);
            global::org.bouncycastle.asn1.x509.Extensions x509extensions = extensions.toX509Extensions();
            // A null result means there are no extensions, and the extensions field is then
            // omitted from the TBS.
            if (x509extensions != null)
            {
                v3tbscertificategenerator.setExtensions(x509extensions);
            }
            global::org.bouncycastle.asn1.x509.TBSCertificate tbscertificate = v3tbscertificategenerator.generateTBSCertificate();
            global::org.bouncycastle.asn1.ASN1Encodable[] aasn1encodable = new global::org.bouncycastle.asn1.ASN1Encodable[3];
            aasn1encodable[0] = tbscertificate;
            // The outer signatureAlgorithm is the same identifier as the TBS signature field,
            // matching what convertFromX509 requires of its input.
            aasn1encodable[1] = issuerSignatureAlgorithm.toX509AlgorithmIdentifier();
            global::org.bouncycastle.asn1.ASN1Encodable[] aasn1encodable1 = aasn1encodable;
            aasn1encodable1[2] = new global::org.bouncycastle.asn1.DERBitString(signature);
            global::org.bouncycastle.asn1.x509.Certificate certificate = global::org.bouncycastle.asn1.x509.Certificate.getInstance((object)new global::org.bouncycastle.asn1.DERSequence(aasn1encodable));
            return certificate;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static global::org.bouncycastle.asn1.x509.Certificate parseX509(byte[] barr)
        {
            try
            {
                return global::org.bouncycastle.asn1.x509.Certificate.getInstance((object)global::org.bouncycastle.asn1.ASN1Sequence.getInstance((object)barr));
            }
            catch (global::System.Exception ex)
            {
                // IKVM maps the CLR exception to a Java one. Anything that is not a
                // RuntimeException is rethrown unchanged. Runtime failures from parsing become an
                // IOException, so callers see malformed input as an I/O error.
                global::java.lang.RuntimeException runtimeexception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (runtimeexception == null)
                {
                    throw;
                }
                throw global::org.bouncycastle.util.Exceptions.ioException("malformed X.509 certificate", runtimeexception);
            }
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private void encodeTBSTo(CBOREncoder cbore)
        {
            cbore.writeInteger(certificateType);
            cbore.writeByteString(serialNumber);
            issuerSignatureAlgorithm.encodeTo(cbore);
            if (issuer != null)
            {
                issuer.encodeTo(cbore);
            }
            else
            {
                cbore.writeNull();
            }
            cbore.writeUnsignedInteger(notBefore);
            // NO_EXPIRATION_DATE is written as null. This mirrors parseTBSFields, which maps null
            // back to this value and refuses it in integer form.
            if (notAfter != NO_EXPIRATION_DATE)
            {
                cbore.writeUnsignedInteger(notAfter);
            }
            else
            {
                cbore.writeNull();
            }
            subject.encodeTo(cbore);
            subjectPublicKeyAlgorithm.encodeTo(cbore);
            cbore.writeEncoded(subjectPublicKeyItem);
            extensions.encodeTo(cbore);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static void checkNativeExtensions(C509Extensions ce)
        {
            int i = 0;
            int extensions = ce.size();
            while (true)
            {
                if (i == extensions)
                {
                    return;
                }
                C509Extension c509extension = ce.getExtension(i);
                // An extension that has a type of its own but no registry value cannot use its
                // specific CBOR encoding. A native signature covers the CBOR bytes, so such an
                // extension is refused for native certificates only.
                if (c509extension.getRegistryValue() == null && C509ExtensionType.getValue(c509extension.getExtnId()) != null)
                {
                    string s = new global::java.lang.StringBuilder().append("extension ").append((object)c509extension.getExtnId()).append(" cannot use its specific CBOR encoding and so cannot appear in a natively signed certificate").toString();
                    throw new global::java.io.IOException(s);
                }
                i++;
            }
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static long toEpochSeconds(global::java.util.Date d, string str)
        {
            long l = d.getTime();
            // CBOR validity values are whole seconds, so a fractional millisecond part could not
            // be restored. For example, 1500 ms is refused while 2000 ms becomes 2.
            if (l % 1000L != 0L)
            {
                string s = new global::java.lang.StringBuilder().append(str).append(" must be a whole number of seconds").toString();
                throw new global::java.io.IOException(s);
            }
            // The range checks run on seconds. The result always fits in the unsigned integer
            // written by the caller.
            long l2 = l / 1000L;
            if (l2 < 0L)
            {
                string s1 = new global::java.lang.StringBuilder().append(str).append(" must not be before 1970-01-01T00:00:00Z").toString();
                throw new global::java.io.IOException(s1);
            }
            if (l2 > NO_EXPIRATION_DATE)
            {
                string s2 = new global::java.lang.StringBuilder().append(str).append(" must not be after 9999-12-31T23:59:59Z").toString();
                throw new global::java.io.IOException(s2);
            }
            return l2;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static C509Certificate parseFields(CBORDecoder cbord)
        {
            C509Certificate.Fields fields = parseTBSFields(cbord);
            // The raw signatureValue item is kept so that getEncoded reproduces it exactly. The
            // decoded bytes are what toX509Certificate places in the BIT STRING.
            byte[] aBarr = cbord.readEncodedItem();
            CBORDecoder cborDecoder = new CBORDecoder(aBarr);
            byte[] aBarr1 = C509SignatureValueCodec.decodeSignatureValue(fields.issuerSignatureAlgorithm, cborDecoder);
            // Trailing data inside the signatureValue item is rejected.
            cborDecoder.expectEnd();
            return fields.build(aBarr, aBarr1);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate create(byte[] barr1, byte[] barr2, C509ConversionOptions cco)
        {
            CBORDecoder cbordecoder = new CBORDecoder(barr1);
            C509Certificate.Fields fields = parseTBSFields(cbordecoder);
            // The TBS bytes must hold exactly the ten TBS fields and nothing after them.
            cbordecoder.expectEnd();
            // This goes the opposite way to parseFields. The raw signature is turned into its CBOR
            // item, using the option-supplied ECDSA width, and both forms are kept.
            byte[] barr3 = C509SignatureValueCodec.encodeSignatureValue(fields.issuerSignatureAlgorithm, barr2, cco.getEcdsaSignatureValueWidth());
            return fields.build(barr3, barr2);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static C509Certificate.Fields parseTBSFields(CBORDecoder cbord)
        {
            C509Certificate.Fields fields = new C509Certificate.Fields();
            fields.certificateType = cbord.readInt();
            if (fields.certificateType != TYPE_NATIVE && fields.certificateType != TYPE_REENCODED_X509)
            {
                string s = new global::java.lang.StringBuilder().append("unsupported c509CertificateType: ").append(fields.certificateType).toString();
                throw new global::java.io.IOException(s);
            }
            byte[] aBarr = cbord.readByteString();
            // A leading zero octet would give a second encoding of the same serial number. Only
            // the minimal unsigned form is accepted. An empty byte string passes this check.
            if (aBarr.Length > 0 && (sbyte)aBarr[0] == 0)
            {
                throw new global::java.io.IOException("C509 certificateSerialNumber with leading zero octet");
            }
            fields.serialNumber = aBarr;
            fields.issuerSignatureAlgorithm = C509AlgorithmIdentifier.parseSignatureAlgorithm(cbord);
            if (cbord.nextIsNull())
            {
                cbord.readNull();
                fields.issuer = null;
            }
            else
            {
                fields.issuer = C509Name.parse(cbord);
            }
            // Validity values above NO_EXPIRATION_DATE are rejected because they cannot be
            // represented as an X.509 time.
            fields.notBefore = checkValiditySeconds(cbord.readUnsignedInteger(), "validityNotBefore");
            if (cbord.nextIsNull())
            {
                cbord.readNull();
                fields.notAfter = NO_EXPIRATION_DATE;
            }
            else
            {
                fields.notAfter = checkValiditySeconds(cbord.readUnsignedInteger(), "validityNotAfter");
                // An explicit NO_EXPIRATION_DATE is rejected because that value has to be written
                // as null. This keeps one encoding per certificate, which the byte-level equals
                // and the round-trip check rely on.
                if (fields.notAfter == NO_EXPIRATION_DATE)
                {
                    throw new global::java.io.IOException("validityNotAfter of 99991231235959Z must be encoded as null");
                }
            }
            fields.subject = C509Name.parse(cbord);
            fields.subjectPublicKeyAlgorithm = C509AlgorithmIdentifier.parsePublicKeyAlgorithm(cbord);
            fields.subjectPublicKeyItem = cbord.readEncodedItem();
            // The public key is decoded here, so an item that does not match its algorithm fails
            // at parse time rather than later.
            fields.subjectPublicKeyInfo = C509PublicKeyCodec.decodeSubjectPublicKey(fields.subjectPublicKeyAlgorithm, fields.subjectPublicKeyItem);
            fields.extensions = C509Extensions.parse(cbord);
            return fields;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static C509Name fromX500NameChecked(global::org.bouncycastle.asn1.x500.X500Name xn)
        {
            try
            {
                return C509Name.fromX500Name(xn);
            }
            catch (global::java.lang.IllegalArgumentException illegalargumentexception)
            {
                // Name-conversion failures are turned into an IOException so that this method
                // reports errors the same way as the other creation paths.
                throw global::org.bouncycastle.util.Exceptions.ioException(illegalargumentexception.getMessage(), illegalargumentexception);
            }
        }

        /// <exception cref="global::java.io.IOException"></exception>
        private static C509Certificate convertFromX509(global::org.bouncycastle.asn1.x509.Certificate c, C509ConversionOptions cco)
        {
            global::org.bouncycastle.asn1.x509.TBSCertificate tbscertificate = c.getTBSCertificate();
            // Only v3 certificates are accepted, because the rebuild uses
            // V3TBSCertificateGenerator and would not match earlier versions.
            if (tbscertificate.getVersionNumber() != 3)
            {
                throw new global::java.io.IOException("only X.509 v3 certificates can be re-encoded as C509");
            }
            // The outer signatureAlgorithm and the TBS signature field can only differ in X.509.
            // C509 stores one algorithm, so a mismatch could not be reproduced.
            if (!c.getSignatureAlgorithm().equals((object)tbscertificate.getSignature()))
            {
                throw new global::java.io.IOException("signatureAlgorithm does not match the TBSCertificate signature field");
            }
            if (tbscertificate.getIssuerUniqueId() != null || tbscertificate.getSubjectUniqueId() != null)
            {
                throw new global::java.io.IOException("issuerUniqueID and subjectUniqueID are not supported by C509");
            }
            if (tbscertificate.getSerialNumber().getValue().signum() < 0)
            {
                throw new global::java.io.IOException("certificateSerialNumber must not be negative");
            }
            // Only whole octets are carried in the C509 signature value, so unused bits would be
            // lost.
            if (c.getSignature().getPadBits() != 0)
            {
                throw new global::java.io.IOException("C509 signatureValue BIT STRING must have zero unused bits");
            }
            byte[] aBarr = createTBSCertificate(TYPE_REENCODED_X509, tbscertificate.getSerialNumber().getValue(), tbscertificate.getSignature(), tbscertificate.getIssuer(), tbscertificate.getStartDate().getDate(), tbscertificate.getEndDate().getDate(), tbscertificate.getSubject(), tbscertificate.getSubjectPublicKeyInfo(), tbscertificate.getExtensions(), cco);
            C509Certificate ci = create(aBarr, c.getSignature().getBytes(), cco);
            // This is the lossless check. The C509 form is rebuilt as X.509 and its DER must match
            // the input byte for byte. Anything the C509 fields cannot carry, such as non-DER
            // encodings or constructs outside the profile, shows up here as a mismatch rather than
            // being silently dropped.
            byte[] aBarr1 = ci.toX509Certificate().getEncoded("DER");
            byte[] aBarr2 = c.getEncoded("DER");
            if (!global::org.bouncycastle.util.Arrays.areEqual(aBarr1, aBarr2))
            {
                throw new global::java.io.IOException("X.509 certificate cannot be losslessly re-encoded as C509 - it is not DER or uses a construct outside the C509 profile");
            }
            return ci;
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate fromX509Certificate(global::org.bouncycastle.asn1.x509.Certificate c, C509ConversionOptions cco)
        {
            try
            {
                return convertFromX509(c, cco);
            }
            catch (global::System.Exception ex)
            {
                // Runtime failures during conversion, such as unsupported algorithms or names, are
                // wrapped as an IOException with the cause kept. Other exceptions, including
                // IOException, pass through unchanged.
                global::java.lang.RuntimeException runtimeexception = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.RuntimeException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (runtimeexception == null)
                {
                    throw;
                }
                throw global::org.bouncycastle.util.Exceptions.ioException(new global::java.lang.StringBuilder().append("X.509 certificate cannot be re-encoded as C509: ").append(runtimeexception.getMessage()).toString(), runtimeexception);
            }
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static byte[] createTBSCertificate(int i, global::java.math.BigInteger bi, global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ai, global::org.bouncycastle.asn1.x500.X500Name xn1, global::java.util.Date d1, global::java.util.Date d2, global::org.bouncycastle.asn1.x500.X500Name xn2, global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo spki, global::org.bouncycastle.asn1.x509.Extensions e, C509ConversionOptions cco)
        {
            if (i != TYPE_NATIVE && i != TYPE_REENCODED_X509)
            {
                string s = new global::java.lang.StringBuilder().append("unsupported c509CertificateType: ").append(i).toString();
                throw new global::java.io.IOException(s);
            }
            if (bi.signum() < 0)
            {
                throw new global::java.io.IOException("certificateSerialNumber must not be negative");
            }
            C509AlgorithmIdentifier c509algorithmidentifier = C509AlgorithmIdentifier.forSignatureAlgorithm(ai);
            C509AlgorithmIdentifier c509algorithmidentifier1 = C509AlgorithmIdentifier.forPublicKeyAlgorithm(spki.getAlgorithm());
            C509Name c509name = fromX500NameChecked(xn2);
            C509Name issuerName = null;
            // The issuer is only written when it differs from the subject. A missing or equal
            // issuer becomes CBOR null, and readers restore it from the subject.
            if (xn1 != null && !xn1.equals((object)xn2))
            {
                issuerName = fromX500NameChecked(xn1);
            }
            // The last argument tells the codec whether the certificate is natively signed. The
            // point-compression option also affects the encoded key bytes.
            byte[] aBarr = C509PublicKeyCodec.encodeSubjectPublicKey(c509algorithmidentifier1, spki, cco.isPointCompression(), i == TYPE_NATIVE);
            C509Extensions c509extensions = C509Extensions.fromX509Extensions(e);
            // Re-encoded X.509 certificates skip this check. Their extensions are covered by the
            // round-trip comparison in convertFromX509 instead.
            if (i == TYPE_NATIVE)
            {
                checkNativeExtensions(c509extensions);
            }
            global::java.io.ByteArrayOutputStream barros = new global::java.io.ByteArrayOutputStream();
            CBOREncoder cborencoder = new CBOREncoder(barros);
            cborencoder.writeInteger(i);
            // The serial is written as unsigned big-endian bytes. Negative values were already
            // refused above, so no sign octet is needed.
            cborencoder.writeByteString(global::org.bouncycastle.util.BigIntegers.asUnsignedByteArray(bi));
            c509algorithmidentifier.encodeTo(cborencoder);
            if (issuerName != null)
            {
                issuerName.encodeTo(cborencoder);
            }
            else
            {
                cborencoder.writeNull();
            }
            cborencoder.writeUnsignedInteger(toEpochSeconds(d1, "validityNotBefore"));
            // A null notAfter date is treated as "no expiration" and written as null.
            if (d2 != null)
            {
                long l = toEpochSeconds(d2, "validityNotAfter");
                // The same null rule as encodeTBSTo applies here, so a TBS produced here parses
                // back without error.
                if (l != NO_EXPIRATION_DATE)
                {
                    cborencoder.writeUnsignedInteger(l);
                }
                else
                {
                    cborencoder.writeNull();
                }
            }
            else
            {
                cborencoder.writeNull();
            }
            c509name.encodeTo(cborencoder);
            c509algorithmidentifier1.encodeTo(cborencoder);
            cborencoder.writeEncoded(aBarr);
            c509extensions.encodeTo(cborencoder);
            return barros.toByteArray();
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate create(byte[] barr1, byte[] barr2)
        {
            return create(barr1, barr2, C509ConversionOptions.DEFAULT);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public static C509Certificate fromX509Certificate(byte[] barr)
        {
            return fromX509Certificate(parseX509(barr), C509ConversionOptions.DEFAULT);
        }

        /// <exception cref="global::java.io.IOException"></exception>
        public virtual byte[] getTBSCertificateEncoded()
        {
            global::java.io.ByteArrayOutputStream barros = new global::java.io.ByteArrayOutputStream();
            encodeTBSTo(new CBOREncoder(barros));
            return barros.toByteArray();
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
            if (issuer != null)
            {
                return issuer.toX500Name();
            }
            return subject.toX500Name();
        }

        /// <summary>
        /// A null issuer is exactly the case where the issuer name matched the subject.
        /// </summary>
        public virtual bool isSelfIssued()
        {
            return issuer == null;
        }

        public virtual long getNotBefore()
        {
            return notBefore;
        }

        public virtual long getNotAfter()
        {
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

        /// <summary>
        /// A copy is returned so callers cannot change the stored signature.
        /// </summary>
        public virtual byte[] getSignature()
        {
            return global::org.bouncycastle.util.Arrays.clone(signature);
        }

        /// <summary>
        /// Two certificates are equal when their full CBOR encodings match. If either encoding
        /// fails, they are reported as unequal.
        /// </summary>
        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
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

        /// <summary>
        /// This hashes the same encoding that equals compares. An encoding failure hashes to 0,
        /// which stays consistent with equals returning false.
        /// </summary>
        public override int hashCode()
        {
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
        /// This holds the ten TBS fields between parsing and construction, so both parse paths
        /// share one validation routine. The signature is attached in build.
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

            /// <summary>
            /// The first argument is the signature value as a CBOR item and the second is the raw
            /// signature bytes, matching how the constructor uses them.
            /// </summary>
            internal virtual C509Certificate build(byte[] barr1, byte[] barr2)
            {
                return new C509Certificate(certificateType, serialNumber, issuerSignatureAlgorithm, issuer, notBefore, notAfter, subject, subjectPublicKeyAlgorithm, subjectPublicKeyItem, subjectPublicKeyInfo, extensions, barr1, barr2);
            }

            internal Fields()
            {
            }

        }

    }

}
