/*
 * Computes, applies and checks archive time-stamp imprints on CMS signed data. An imprint is one
 * digest over a fixed sequence: the encapsulated content octets, then the DER of each certificate,
 * each CRL, and each signer info with its archive time-stamp attributes removed. Both
 * computeArchiveTimestampImprint overloads build this sequence, one from a parsed CMSSignedData
 * through feedCanonicalInput and one from a streaming parser. applyArchiveTimestamp appends a
 * token to the archiveTimestampV2 attribute of the matched signers through
 * ArchiveTimestampUpgrade. validateArchiveTimestamps reads every token back with
 * getArchiveTimestamps and recomputes the imprint with each token's own hash algorithm.
 */
namespace org.bouncycastle.cades
{
    using global::java.io;
    using global::java.util;
    using global::org.bouncycastle.asn1;
    using global::org.bouncycastle.asn1.cms;
    using global::org.bouncycastle.asn1.esf;
    using global::org.bouncycastle.asn1.pkcs;
    using global::org.bouncycastle.asn1.x509;
    using global::org.bouncycastle.cms;
    using global::org.bouncycastle.@operator;
    using global::org.bouncycastle.tsp;
    using global::org.bouncycastle.util;
    using global::org.bouncycastle.util.io;
    using Attribute = global::org.bouncycastle.asn1.cms.Attribute;
    using ContentInfo = global::org.bouncycastle.asn1.cms.ContentInfo;
    using SignedData = global::org.bouncycastle.asn1.cms.SignedData;

    [global::IKVM.Attributes.SourceFile("pkix/src/main/java/org/bouncycastle/cades/CAdESArchiveTimestampUtil.java")]
    public sealed class CAdESArchiveTimestampUtil : global::java.lang.Object
    {
        /// <summary>
        /// Identifier of the version 2 archive time-stamp attribute, set from ESFAttributes in the
        /// static constructor; CAdESLevelDetector reads it to test for the same attribute.
        /// </summary>
        public static readonly ASN1ObjectIdentifier id_aa_ets_archiveTimestampV2;

        /// <summary>
        /// Writes the imprint input of an already parsed CMSSignedData into os and leaves the
        /// stream open for the caller. The order is content, certificates, CRLs, then signers. The
        /// parser overload of computeArchiveTimestampImprint repeats this order, so changing one
        /// without the other makes the two overloads give different digests.
        /// </summary>
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.bouncycastle.cades.CAdESException", "java.io.IOException" })]
        private static void feedCanonicalInput(global::org.bouncycastle.cms.CMSSignedData cmssd, global::java.io.OutputStream os) /* throws CAdESException, IOException */
        {
            SignedData sd;
            try
            {
                // Reparses the ContentInfo body as SignedData so the raw certificate and CRL sets
                // can be walked as encoded; a failure is rethrown as CAdESException with the
                // original as its cause.
                sd = global::org.bouncycastle.asn1.cms.SignedData.getInstance((object)cmssd.toASN1Structure().getContent());
            }
            catch (global::System.Exception __ex)
            {
                global::java.lang.Exception __mappedEx = global::IKVM.Runtime.ByteCodeHelper.MapException<global::java.lang.Exception>(__ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.None);
                if (__mappedEx == null)
                {
                    throw;
                }

                global::java.lang.Exception ex = (global::java.lang.Exception)__mappedEx;
                global::java.lang.Exception exception = ex;
                global::java.lang.Exception cause = exception is java.lang.Exception ? (global::java.lang.Exception)exception : new global::java.lang.RuntimeException((global::System.Exception)exception);
                string text = new global::java.lang.StringBuilder().append("unable to read SignedData: ").append(global::java.lang.Throwable.instancehelper_getMessage(exception)).toString();
                throw new global::org.bouncycastle.cades.CAdESException(text, cause);
            }

            // Only content carried as an octet string is hashed; detached or other content adds
            // nothing, and the input then starts with the certificates.
            ASN1Encodable encap = sd.getEncapContentInfo().getContent();
            if (encap is ASN1OctetString)
            {
                os.write(((ASN1OctetString)encap).getOctets());
            }

            ASN1Set certSet = sd.getCertificates();
            if (certSet != null)
            {
                // Elements are written back to back as DER with no count or separator; for
                // example, certificates of 800 and 900 bytes add exactly 1700 bytes to the input.
                global::java.util.Enumeration certEnum = certSet.getObjects();
                while (certEnum.hasMoreElements())
                {
                    ASN1Encodable o = (ASN1Encodable)certEnum.nextElement();
                    os.write(o.toASN1Primitive().getEncoded("DER"));
                }
            }

            // An absent CRL set is skipped rather than written as an empty set.
            ASN1Set crlSet = sd.getCRLs();
            if (crlSet != null)
            {
                global::java.util.Enumeration crlEnum = crlSet.getObjects();
                while (crlEnum.hasMoreElements())
                {
                    ASN1Encodable o = (ASN1Encodable)crlEnum.nextElement();
                    os.write(o.toASN1Primitive().getEncoded("DER"));
                }
            }

            // Each signer is stripped of both archive time-stamp attribute types before encoding,
            // so tokens already present do not feed into the imprint they were computed over.
            global::java.util.Iterator signerIt = cmssd.getSignerInfos().getSigners().iterator();
            while (signerIt.hasNext())
            {
                SignerInformation si = (SignerInformation)signerIt.next();
                SignerInformation stripped = stripArchiveTimestamps(si);
                os.write(stripped.toASN1Structure().getEncoded("DER"));
            }
        }

        /// <summary>
        /// Parses each value of one attribute as a time-stamp token and appends it to l in value
        /// order; a null attribute adds nothing. The first value that fails IO or TSP parsing
        /// aborts with a CAdESException naming the attribute type and index, and tokens appended
        /// before it stay in l.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("(Lorg/bouncycastle/asn1/cms/Attribute;Ljava/util/List<Lorg/bouncycastle/tsp/TimeStampToken;>;)V")]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.bouncycastle.cades.CAdESException" })]
        private static void readTokensInto(global::org.bouncycastle.asn1.cms.Attribute a, global::java.util.List l) /* throws CAdESException */
        {
            if (a == null)
            {
                return;
            }

            ASN1Set values = a.getAttrValues();
            for (int i = 0; i != values.size(); i++)
            {
                try
                {
                    ContentInfo ci = global::org.bouncycastle.asn1.cms.ContentInfo.getInstance((object)values.getObjectAt(i));
                    l.add((object)new TimeStampToken(ci));
                }
                catch (global::java.io.IOException exIo)
                {
                    throw new CAdESException("unable to parse " + a.getAttrType() + " value at index " + i + ": " + global::java.lang.Throwable.instancehelper_getMessage(exIo), exIo);
                }
                catch (global::org.bouncycastle.tsp.TSPException ex)
                {
                    throw new CAdESException("unable to parse " + a.getAttrType() + " value at index " + i + ": " + global::java.lang.Throwable.instancehelper_getMessage(ex), ex);
                }
            }
        }

        /// <summary>
        /// Returns the signer's archive time-stamp tokens as an unmodifiable list, with the version
        /// 2 values first and then those of the older PKCS attribute. No unsigned attributes gives
        /// an empty list, and a null signer throws NullPointerException.
        /// </summary>
        [global::IKVM.Attributes.SignatureAttribute("(Lorg/bouncycastle/cms/SignerInformation;)Ljava/util/List<Lorg/bouncycastle/tsp/TimeStampToken;>;")]
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.bouncycastle.cades.CAdESException" })]
        public static global::java.util.List getArchiveTimestamps(SignerInformation si)
        {
            if (si == null)
            {
                throw new global::java.lang.NullPointerException("signer");
            }

            AttributeTable unsigned = si.getUnsignedAttributes();
            if (unsigned == null)
            {
                return global::java.util.Collections.emptyList();
            }

            global::java.util.ArrayList result = new global::java.util.ArrayList();
            readTokensInto(unsigned.get(id_aa_ets_archiveTimestampV2), result);
            readTokensInto(unsigned.get(PKCSObjectIdentifiers.id_aa_ets_archiveTimestamp), result);
            return global::java.util.Collections.unmodifiableList((global::java.util.List)result);
        }

        /// <summary>
        /// Returns the same signer when it has neither archive time-stamp attribute; otherwise
        /// returns a copy that keeps every other unsigned attribute in its original order.
        /// </summary>
        private static SignerInformation stripArchiveTimestamps(SignerInformation si)
        {
            AttributeTable unsigned = si.getUnsignedAttributes();
            if (unsigned == null)
            {
                return si;
            }

            bool hasTarget = unsigned.get(id_aa_ets_archiveTimestampV2) != null || unsigned.get(PKCSObjectIdentifiers.id_aa_ets_archiveTimestamp) != null;
            if (!hasTarget)
            {
                return si;
            }

            ASN1EncodableVector kept = new ASN1EncodableVector();
            ASN1EncodableVector all = unsigned.toASN1EncodableVector();
            for (int i = 0; i != all.size(); i++)
            {
                Attribute a = Attribute.getInstance(all.get(i));
                ASN1ObjectIdentifier t = a.getAttrType();
                if (!id_aa_ets_archiveTimestampV2.equals((ASN1Primitive)t) && !PKCSObjectIdentifiers.id_aa_ets_archiveTimestamp.equals((ASN1Primitive)t))
                {
                    kept.add(a);
                }
            }

            // When archive time-stamps were the only unsigned attributes, the copy gets no
            // unsigned attribute table at all instead of an empty one.
            AttributeTable newUnsigned = kept.size() != 0 ? new AttributeTable(kept) : null;
            return global::org.bouncycastle.cms.SignerInformation.replaceUnsignedAttributes(si, newUnsigned);
        }

        /// <summary>
        /// Returns a copy of the signer whose version 2 attribute holds all its previous values
        /// plus ci; the older PKCS attribute, if present, is left unchanged.
        /// </summary>
        private static SignerInformation appendArchiveTimestamp(SignerInformation si, ContentInfo ci)
        {
            AttributeTable existing = si.getUnsignedAttributes();
            Attribute existingV2 = existing != null ? existing.get(id_aa_ets_archiveTimestampV2) : null;

            ASN1EncodableVector newVals = new ASN1EncodableVector();
            if (existingV2 != null)
            {
                ASN1Set vals = existingV2.getAttrValues();
                for (int i = 0; i != vals.size(); i++)
                {
                    newVals.add(vals.getObjectAt(i));
                }
            }

            newVals.add(ci);
            // A DER set orders its elements by their encodings, so the new token is not guaranteed
            // to come last among the values.
            Attribute merged = new Attribute(id_aa_ets_archiveTimestampV2, (ASN1Set)new DERSet(newVals));

            // The old version 2 attribute is dropped and the merged one is appended, so the copy
            // has exactly one such attribute, placed after all the other unsigned attributes.
            ASN1EncodableVector combined = existing != null ? existing.toASN1EncodableVector() : new ASN1EncodableVector();
            ASN1EncodableVector kept = new ASN1EncodableVector();
            for (int i = 0; i != combined.size(); i++)
            {
                Attribute a = Attribute.getInstance(combined.get(i));
                if (!id_aa_ets_archiveTimestampV2.equals((ASN1Primitive)a.getAttrType()))
                {
                    kept.add(a);
                }
            }

            kept.add(merged);
            return global::org.bouncycastle.cms.SignerInformation.replaceUnsignedAttributes(si, new AttributeTable(kept));
        }

        /// <summary>
        /// Digests the feedCanonicalInput output with algorithm ai, using a calculator from dcp; a
        /// null signed data or algorithm throws NullPointerException before anything is hashed.
        /// </summary>
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.bouncycastle.cades.CAdESException", "org.bouncycastle.operator.OperatorCreationException", "java.io.IOException" })]
        public static byte[] computeArchiveTimestampImprint(global::org.bouncycastle.cms.CMSSignedData cmssd, AlgorithmIdentifier ai, DigestCalculatorProvider dcp)
        {
            if (cmssd == null)
            {
                throw new global::java.lang.NullPointerException("signed");
            }

            if (ai == null)
            {
                throw new global::java.lang.NullPointerException("digestAlg");
            }

            DigestCalculator dc = dcp.get(ai);
            OutputStream os = dc.getOutputStream();
            feedCanonicalInput(cmssd, os);
            os.close();
            return dc.getDigest();
        }

        private CAdESArchiveTimestampUtil()
        {
        }

        /// <summary>
        /// Streaming counterpart of the overload above: it reads the same parts from a
        /// CMSSignedDataParser and writes them in the same order. Unlike feedCanonicalInput, it
        /// pipes the signed content stream whatever its type.
        /// </summary>
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.bouncycastle.cades.CAdESException", "org.bouncycastle.cms.CMSException", "org.bouncycastle.operator.OperatorCreationException", "java.io.IOException" })]
        public static byte[] computeArchiveTimestampImprint(global::org.bouncycastle.cms.CMSSignedDataParser cmssdp, AlgorithmIdentifier ai, DigestCalculatorProvider dcp)
        {
            if (cmssdp == null)
            {
                throw new global::java.lang.NullPointerException("parser");
            }

            if (ai == null)
            {
                throw new global::java.lang.NullPointerException("digestAlg");
            }

            DigestCalculator dc = dcp.get(ai);
            OutputStream os = dc.getOutputStream();
            // The content is drained before the certificate and CRL sets are requested, following
            // the order in which the parser reaches them; null content adds nothing.
            CMSTypedStream signedContent = cmssdp.getSignedContent();
            if (signedContent != null)
            {
                global::org.bouncycastle.util.io.Streams.pipeAll(signedContent.getContentStream(), os);
            }

            ASN1Set certSet = cmssdp.getCertificateSet();
            if (certSet != null)
            {
                global::java.util.Enumeration certEnum = certSet.getObjects();
                while (certEnum.hasMoreElements())
                {
                    ASN1Encodable o = (ASN1Encodable)certEnum.nextElement();
                    os.write(o.toASN1Primitive().getEncoded("DER"));
                }
            }

            ASN1Set crlSet = cmssdp.getCRLSet();
            if (crlSet != null)
            {
                global::java.util.Enumeration crlEnum = crlSet.getObjects();
                while (crlEnum.hasMoreElements())
                {
                    ASN1Encodable o = (ASN1Encodable)crlEnum.nextElement();
                    os.write(o.toASN1Primitive().getEncoded("DER"));
                }
            }

            global::java.util.Iterator signerIt = cmssdp.getSignerInfos().getSigners().iterator();
            while (signerIt.hasNext())
            {
                SignerInformation si = (SignerInformation)signerIt.next();
                SignerInformation stripped = stripArchiveTimestamps(si);
                os.write(stripped.toASN1Structure().getEncoded("DER"));
            }

            os.close();
            return dc.getDigest();
        }

        /// <summary>
        /// Adds tst as a version 2 archive time-stamp to every signer matching si, and returns the
        /// signed data rebuilt by CAdESSigners.replaceMatched. A null argument throws
        /// NullPointerException, and a SignerId that matches no signer throws CAdESException before
        /// the token is encoded.
        /// </summary>
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.bouncycastle.cades.CAdESException" })]
        public static global::org.bouncycastle.cms.CMSSignedData applyArchiveTimestamp(global::org.bouncycastle.cms.CMSSignedData cmssd, SignerId si, TimeStampToken tst)
        {
            if (cmssd == null)
            {
                throw new global::java.lang.NullPointerException("signed");
            }

            if (si == null)
            {
                throw new global::java.lang.NullPointerException("signerId");
            }

            if (tst == null)
            {
                throw new global::java.lang.NullPointerException("token");
            }

            SignerInformationStore store = cmssd.getSignerInfos();
            global::java.util.Collection matched = store.getSigners(si);
            if (matched.isEmpty())
            {
                throw new CAdESException("no signer matched in CMSSignedData");
            }

            ContentInfo ci;
            try
            {
                // The token is re-encoded as a ContentInfo, the form that readTokensInto later
                // parses back.
                ci = global::org.bouncycastle.asn1.cms.ContentInfo.getInstance((object)global::org.bouncycastle.asn1.ASN1Primitive.fromByteArray(tst.getEncoded()));
            }
            catch (global::java.io.IOException ex)
            {
                global::java.io.IOException exception = ex;
                throw new CAdESException("unable to encode TimeStampToken: " + exception.getMessage(), (global::java.lang.Exception)exception);
            }

            return org.bouncycastle.cades.CAdESSigners.replaceMatched(cmssd, store, matched, new ArchiveTimestampUpgrade(ci));
        }

        /// <summary>
        /// Checks that each archive time-stamp token on si carries the imprint of cmssd. It throws
        /// CAdESException at the first mismatch, giving that token's index in getArchiveTimestamps
        /// order. A signer with no tokens also throws instead of passing.
        /// </summary>
        [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.bouncycastle.cades.CAdESException", "org.bouncycastle.operator.OperatorCreationException", "java.io.IOException" })]
        public static void validateArchiveTimestamps(global::org.bouncycastle.cms.CMSSignedData cmssd, SignerInformation si, DigestCalculatorProvider dcp)
        {
            if (cmssd == null)
            {
                throw new global::java.lang.NullPointerException("signed");
            }

            global::java.util.List tokens = getArchiveTimestamps(si);
            if (tokens.isEmpty())
            {
                throw new CAdESException("no archive-time-stamp attribute (id-aa-ets-archiveTimestampV2 / id-aa-ets-archiveTimestamp) is present");
            }

            // The imprint is recomputed once per token with that token's hash algorithm. Because
            // all archive time-stamps are stripped before hashing, two SHA-256 tokens must both
            // equal the same digest.
            for (int i = 0; i != tokens.size(); i++)
            {
                TimeStampToken tst = (TimeStampToken)tokens.get(i);
                AlgorithmIdentifier hash = tst.getTimeStampInfo().getHashAlgorithm();
                byte[] expected = tst.getTimeStampInfo().getMessageImprintDigest();
                byte[] computed = computeArchiveTimestampImprint(cmssd, hash, dcp);
                // The comparison runs in constant time, and arrays of different lengths compare
                // unequal.
                if (!global::org.bouncycastle.util.Arrays.constantTimeAreEqual(expected, computed))
                {
                    throw new CAdESException("archive-time-stamp imprint mismatch at index " + i);
                }
            }
        }

        static CAdESArchiveTimestampUtil()
        {
            id_aa_ets_archiveTimestampV2 = ESFAttributes.archiveTimestampV2;
        }

        /// <summary>
        /// Upgrade passed to CAdESSigners.replaceMatched; it holds one token's ContentInfo and
        /// appends it to each signer it is applied to.
        /// </summary>
        [global::IKVM.Attributes.InnerClass(null, 0)]
        [global::IKVM.Attributes.SourceFile("pkix/src/main/java/org/bouncycastle/cades/CAdESArchiveTimestampUtil.java")]
        [global::IKVM.Attributes.EnclosingMethod(null, "applyArchiveTimestamp", "(Lorg.bouncycastle.cms.CMSSignedData;Lorg.bouncycastle.cms.SignerId;Lorg.bouncycastle.tsp.TimeStampToken;)Lorg.bouncycastle.cms.CMSSignedData;")]
        internal class ArchiveTimestampUpgrade : global::java.lang.Object, CAdESSigners.Upgrade
        {
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            internal readonly global::org.bouncycastle.asn1.cms.ContentInfo contentInfo;

            [global::IKVM.Attributes.SignatureAttribute("()V")]
            internal ArchiveTimestampUpgrade(global::org.bouncycastle.asn1.cms.ContentInfo ci)
            {
                contentInfo = ci;
            }

            [global::IKVM.Attributes.ThrowsAttribute(new string[] { "org.bouncycastle.cades.CAdESException" })]
            public virtual SignerInformation apply(SignerInformation si)
            {
                return appendArchiveTimestamp(si, contentInfo);
            }
        }
    }
}
