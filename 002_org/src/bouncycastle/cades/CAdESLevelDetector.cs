/*
 * Reports the highest level a signer reaches, judged only by which attributes are present. Each
 * test raises the level by one step, and the first missing requirement stops it there. A signer
 * without a signing-certificate attribute gets null, and the content of the attributes is never
 * checked.
 */
namespace org.bouncycastle.cades
{
    using global::org.bouncycastle.asn1.pkcs;

    [global::IKVM.Attributes.SourceFile("pkix/src/main/java/org/bouncycastle/cades/CAdESLevelDetector.java")]
    public sealed class CAdESLevelDetector : global::java.lang.Object
    {
        private CAdESLevelDetector()
        {
        }

        public static CAdESLevel attainedLevel(global::org.bouncycastle.cms.SignerInformation si)
        {
            if (si == null)
            {
                throw new global::java.lang.NullPointerException("signer");
            }

            global::org.bouncycastle.asn1.cms.AttributeTable signed = si.getSignedAttributes();
            global::org.bouncycastle.asn1.cms.AttributeTable unsigned = si.getUnsignedAttributes();

            // Either version of the signing-certificate attribute counts; a signer with no signed
            // attributes also gets null.
            bool hasSigningCert = signed != null && (signed.get(PKCSObjectIdentifiers.id_aa_signingCertificate) != null || signed.get(PKCSObjectIdentifiers.id_aa_signingCertificateV2) != null);
            if (!hasSigningCert)
            {
                return null;
            }

            bool hasTst = unsigned != null && unsigned.get(PKCSObjectIdentifiers.id_aa_signatureTimeStampToken) != null;
            if (!hasTst)
            {
                return CAdESLevel.B_B;
            }

            // All four are required: certificate values, revocation values, certificate references
            // and revocation references. For example, values without references still gives B_T,
            // even if an archive time-stamp is present.
            bool hasCV = unsigned.get(global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_certValues) != null
                && unsigned.get(global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_revocationValues) != null
                && unsigned.get(global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_certificateRefs) != null
                && unsigned.get(global::org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_revocationRefs) != null;

            if (!hasCV)
            {
                return CAdESLevel.B_T;
            }

            // Either archive time-stamp attribute type raises the result from B_LT to B_LTA.
            bool hasATS = unsigned.get(org.bouncycastle.cades.CAdESArchiveTimestampUtil.id_aa_ets_archiveTimestampV2) != null
                || unsigned.get(org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers.id_aa_ets_archiveTimestamp) != null;

            return hasATS ? CAdESLevel.B_LTA : CAdESLevel.B_LT;
        }
    }
}
