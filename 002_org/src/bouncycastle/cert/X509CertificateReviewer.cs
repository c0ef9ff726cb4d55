/*
 * Checks whether a byte array or an ASN.1 SEQUENCE has the shape of an X.509 certificate, and
 * reports problems as a list of findings instead of throwing. The byte-array entry point decodes
 * the bytes and requires a top-level SEQUENCE. Both entry points then pass a fresh findings list
 * to reviewSequence. That method checks the element count and then tests the three elements one by
 * one, so one bad part does not hide problems in the others. Only when no ERROR finding has been
 * recorded does it build an X509CertificateHolder. The mutable findings list is shared by the
 * helpers until it is wrapped in the read-only Review that is returned.
 */
namespace org.bouncycastle.cert
{
    [global::IKVM.Attributes.SourceFileAttribute(null)]
    public class X509CertificateReviewer : global::java.lang.Object
    {
        /// <summary>
        /// Scans the list and stops at the first ERROR finding. An empty list counts as valid. This
        /// is how reviewSequence decides whether it is worth building the full certificate.
        /// </summary>
        private static bool isValid(global::java.util.List findings)
        {
            for (int i = 0; i != findings.size(); i++)
            {
                if (((global::org.bouncycastle.cert.X509CertificateReviewer.Finding)findings.get(i)).getSeverity() == global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR)
                {
                    return false;
                }
            }
            return true;
        }
        
        /// <summary>
        /// Some exceptions carry no message, so the exception's class name is used instead. That
        /// way no finding ever gets a null message text.
        /// </summary>
        private static string messageOf(global::System.Exception t)
        {
            string msg = global::java.lang.Throwable.instancehelper_getMessage(t);
            return msg == null ? global::java.lang.Object.instancehelper_getClass(t).getName() : msg;
        }
        
        /// <summary>
        /// An AggregateRuntimeException is split into one finding per wrapped exception, each at
        /// location "tbsCertificate.extensions". For example, an aggregate of two errors adds two
        /// findings. Any other exception adds a single finding at "tbsCertificate".
        /// </summary>
        private static void addTbsFinding(global::java.util.List findings, global::System.Exception cause)
        {
            if (cause is global::org.bouncycastle.util.AggregateRuntimeException)
            {
                global::java.util.List errors = ((global::org.bouncycastle.util.AggregateRuntimeException)cause).getExceptions();
                for (int i = 0; i != errors.size(); i++)
                {
                    global::System.Exception ext = (global::System.Exception)errors.get(i);
                    findings.add(new global::org.bouncycastle.cert.X509CertificateReviewer.Finding(global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, "tbsCertificate.extensions", messageOf(ext), ext));
                }
            }
            else
            {
                findings.add(new global::org.bouncycastle.cert.X509CertificateReviewer.Finding(global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, "tbsCertificate", messageOf(cause), cause));
            }
        }
        
        /// <summary>
        /// Asks TBSCertificate.reviewStructure for a detailed list of problems. If that call throws
        /// a RuntimeException, or the element is not a SEQUENCE, an empty list comes back. The
        /// caller then falls back to reporting the original getInstance failure.
        /// </summary>
        private static global::java.util.List collectTbsProblems(global::org.bouncycastle.asn1.ASN1Encodable tbs)
        {
            try
            {
                return global::org.bouncycastle.asn1.x509.TBSCertificate.reviewStructure(global::org.bouncycastle.asn1.ASN1Sequence.getInstance(tbs));
            }
            catch (global::java.lang.RuntimeException)
            {
            }
            
            return global::java.util.Collections.EMPTY_LIST;
        }
        
        private static global::org.bouncycastle.cert.X509CertificateReviewer.Review reviewSequence(global::org.bouncycastle.asn1.ASN1Sequence seq, global::java.util.List findings)
        {
            // A certificate must hold exactly the TBS part, the signature algorithm and the
            // signature bit string. For a two-element sequence the message ends "expected 3
            // elements, got 2", and the review comes back with no certificate.
            if (seq.size() != 3)
            {
                return error(findings, "certificate", "sequence wrong size for a certificate: expected 3 elements, got " + seq.size(), null);
            }
            
            // Each element's exception is captured rather than rethrown. Checking therefore goes
            // on to the later elements, and the findings keep the order tbsCertificate,
            // signatureAlgorithm, signature.
            global::java.lang.RuntimeException e1 = null;
            try
            {
                global::org.bouncycastle.asn1.x509.TBSCertificate.getInstance(seq.getObjectAt(0));
            }
            catch (global::java.lang.RuntimeException _ex)
            {
                e1 = _ex;
            }
            
            if (e1 != null)
            {
                // The detailed problem list is built only after getInstance has failed, which
                // keeps the cost of the extra pass off valid input.
                global::java.util.List problems = collectTbsProblems(seq.getObjectAt(0));
                // If the detailed review found nothing specific, the single getInstance exception
                // becomes the finding. Otherwise each detailed problem replaces it.
                if (problems.isEmpty())
                {
                    findings.add(new global::org.bouncycastle.cert.X509CertificateReviewer.Finding(global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, "tbsCertificate", messageOf(e1), e1));
                }
                else
                {
                    for (int i = 0; i != problems.size(); i++)
                    {
                        addTbsFinding(findings, (global::System.Exception)problems.get(i));
                    }
                }
            }
            
            global::java.lang.RuntimeException e2 = null;
            try
            {
                global::org.bouncycastle.asn1.x509.AlgorithmIdentifier.getInstance(seq.getObjectAt(1));
            }
            catch (global::java.lang.RuntimeException _ex)
            {
                e2 = _ex;
            }
            
            if (e2 != null)
            {
                findings.add(new global::org.bouncycastle.cert.X509CertificateReviewer.Finding(global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, "signatureAlgorithm", messageOf(e2), e2));
            }
            
            global::java.lang.RuntimeException e3 = null;
            try
            {
                global::org.bouncycastle.asn1.ASN1BitString.getInstance(seq.getObjectAt(2));
            }
            catch (global::java.lang.RuntimeException _ex)
            {
                e3 = _ex;
            }
            
            if (e3 != null)
            {
                findings.add(new global::org.bouncycastle.cert.X509CertificateReviewer.Finding(global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, "signature", messageOf(e3), e3));
            }
            
            // Because both callers pass a list that is empty on entry, the ERROR findings seen
            // here all come from the three element checks above. Any one of them skips building
            // the holder.
            global::org.bouncycastle.cert.X509CertificateHolder holder = null;
            if (isValid(findings))
            {
                global::java.lang.RuntimeException e4 = null;
                try
                {
                    // Parsing the whole sequence again can still fail even after each part parsed
                    // on its own. Such a failure is recorded at location "certificate".
                    holder = new global::org.bouncycastle.cert.X509CertificateHolder(global::org.bouncycastle.asn1.x509.Certificate.getInstance(seq));
                }
                catch (global::java.lang.RuntimeException _ex)
                {
                    e4 = _ex;
                }
                
                if (e4 != null)
                {
                    findings.add(new global::org.bouncycastle.cert.X509CertificateReviewer.Finding(global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, "certificate", messageOf(e4), e4));
                }
            }
            
            // The holder is non-null only when every check passed and the certificate was built.
            return new global::org.bouncycastle.cert.X509CertificateReviewer.Review(findings, holder);
        }
        
        /// <summary>
        /// Records one ERROR finding and returns a review without a certificate. Early-exit paths
        /// use it when nothing further can be checked.
        /// </summary>
        private static global::org.bouncycastle.cert.X509CertificateReviewer.Review error(global::java.util.List findings, string location, string message, global::System.Exception cause)
        {
            findings.add(new global::org.bouncycastle.cert.X509CertificateReviewer.Finding(global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR, location, message, cause));
            return new global::org.bouncycastle.cert.X509CertificateReviewer.Review(findings, null);
        }
        
        public static global::org.bouncycastle.cert.X509CertificateReviewer.Review reviewStructure(byte[] encoded)
        {
            global::java.util.ArrayList findings = new global::java.util.ArrayList();
            
            global::org.bouncycastle.asn1.ASN1Primitive enc = null;
            global::java.io.IOException e1 = null;
            global::java.lang.RuntimeException e2 = null;
            try
            {
                // Both checked decoding errors and runtime errors are caught. Each becomes an
                // "encoding" finding, prefixed with "not a valid DER/BER encoding: ".
                enc = global::org.bouncycastle.asn1.ASN1Primitive.fromByteArray(encoded);
            }
            catch (global::java.io.IOException ioe)
            {
                e1 = ioe;
            }
            catch (global::java.lang.RuntimeException rte)
            {
                e2 = rte;
            }
            
            if (e1 != null)
            {
                return error(findings, "encoding", "not a valid DER/BER encoding: " + messageOf(e1), e1);
            }
            if (e2 != null)
            {
                return error(findings, "encoding", "not a valid DER/BER encoding: " + messageOf(e2), e2);
            }
            
            global::org.bouncycastle.asn1.ASN1Sequence seq = null;
            global::java.lang.RuntimeException e3 = null;
            try
            {
                // Valid DER whose top-level object is not a SEQUENCE, such as a bare INTEGER,
                // fails here and stops the review.
                seq = global::org.bouncycastle.asn1.ASN1Sequence.getInstance(enc);
            }
            catch (global::java.lang.RuntimeException rte)
            {
                e3 = rte;
            }
            
            if (e3 != null)
            {
                return error(findings, "certificate", "top-level structure is not a SEQUENCE: " + messageOf(e3), e3);
            }
            
            return reviewSequence(seq, findings);
        }
        
        /// <summary>
        /// Skips the decoding stage, so no "encoding" finding can appear. The sequence goes
        /// straight to the element-count and part checks.
        /// </summary>
        public static global::org.bouncycastle.cert.X509CertificateReviewer.Review reviewStructure(global::org.bouncycastle.asn1.ASN1Sequence seq)
        {
            return reviewSequence(seq, new global::java.util.ArrayList());
        }
        
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public class Finding : global::java.lang.Object
        {
            private readonly global::org.bouncycastle.cert.X509CertificateReviewer.Severity severity;
            
            private readonly string location;
            
            private readonly string message;
            
            private readonly global::System.Exception cause;
            
            internal Finding(global::org.bouncycastle.cert.X509CertificateReviewer.Severity severity, string location, string message, global::System.Exception cause)
            {
                this.severity = severity;
                this.location = location;
                this.message = message;
                this.cause = cause;
            }
            
            public virtual global::org.bouncycastle.cert.X509CertificateReviewer.Severity getSeverity()
            {
                return severity;
            }
            
            public virtual string getLocation()
            {
                return location;
            }
            
            public virtual string getMessage()
            {
                return message;
            }
            
            public virtual global::System.Exception getCause()
            {
                return cause;
            }
            
            /// <summary>
            /// Renders as severity name, bracketed location, then message. For example, "ERROR
            /// [signature] " followed by the message text.
            /// </summary>
            public override string toString()
            {
                return severity + " [" + location + "] " + message;
            }
        }
        
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        public class Review : global::java.lang.Object
        {
            private readonly global::java.util.List findings;
            
            private readonly global::org.bouncycastle.cert.X509CertificateHolder certificate;
            
            internal Review(global::java.util.List findings, global::org.bouncycastle.cert.X509CertificateHolder certificate)
            {
                // The findings are exposed through an unmodifiable wrapper, so callers of
                // getFindings cannot add or remove entries.
                this.findings = global::java.util.Collections.unmodifiableList(findings);
                this.certificate = certificate;
            }
            
            /// <summary>
            /// Uses the same rule as the outer helper. Every finding that this class records is
            /// ERROR, so for reviews built here it returns true exactly when the findings list is
            /// empty.
            /// </summary>
            public virtual bool isValid()
            {
                for (int i = 0; i != findings.size(); i++)
                {
                    if (((global::org.bouncycastle.cert.X509CertificateReviewer.Finding)findings.get(i)).getSeverity() == global::org.bouncycastle.cert.X509CertificateReviewer.Severity.ERROR)
                    {
                        return false;
                    }
                }
                return true;
            }
            
            public virtual global::java.util.List getFindings()
            {
                return findings;
            }
            
            /// <summary>
            /// True only when the review got as far as building the certificate without error. When
            /// it is false, getCertificate returns null.
            /// </summary>
            public virtual bool hasCertificate()
            {
                return certificate != null;
            }
            
            public virtual global::org.bouncycastle.cert.X509CertificateHolder getCertificate()
            {
                return certificate;
            }
        }
        
        [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Super | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.InnerClassAttribute(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
        [global::IKVM.Attributes.SourceFileAttribute(null)]
        [global::IKVM.Attributes.SignatureAttribute("Ljava/lang/Enum<Lorg/bouncycastle/cert/X509CertificateReviewer$Severity;>;")]
        [global::System.Serializable]
        public sealed class Severity : global::java.lang.Enum
        {
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static readonly global::org.bouncycastle.cert.X509CertificateReviewer.Severity ERROR;
            
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Enum)]
            public static readonly global::org.bouncycastle.cert.X509CertificateReviewer.Severity WARNING;
            
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Final | global::IKVM.Attributes.Modifiers.Synthetic)]
            private static readonly global::org.bouncycastle.cert.X509CertificateReviewer.Severity[] VALUES;
            
            /// <summary>
            /// Private, so the two static constants are the only instances. The name and ordinal
            /// are passed through to the base enum.
            /// </summary>
            [global::IKVM.Attributes.SignatureAttribute("()V")]
            private Severity(string name, int ordinal)
                : base(name, ordinal)
            {
                global::System.GC.KeepAlive(this);
            }
            
            [global::IKVM.Attributes.ModifiersAttribute(global::IKVM.Attributes.Modifiers.Private | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Synthetic)]
            private static global::org.bouncycastle.cert.X509CertificateReviewer.Severity[] createValues()
            {
                return new global::org.bouncycastle.cert.X509CertificateReviewer.Severity[] { ERROR, WARNING };
            }
            
            /// <summary>
            /// Returns a copy each time, so a caller who changes the array cannot change VALUES.
            /// </summary>
            public static global::org.bouncycastle.cert.X509CertificateReviewer.Severity[] values()
            {
                return (global::org.bouncycastle.cert.X509CertificateReviewer.Severity[])VALUES.Clone();
            }
            
            /// <summary>
            /// Looks the constant up by its exact name, such as "ERROR". Any other name makes
            /// Enum.valueOf throw.
            /// </summary>
            public static global::org.bouncycastle.cert.X509CertificateReviewer.Severity valueOf(string name)
            {
                return (global::org.bouncycastle.cert.X509CertificateReviewer.Severity)global::java.lang.Enum.valueOf(global::IKVM.Runtime.ClassLiteral<global::org.bouncycastle.cert.X509CertificateReviewer.Severity>.Value, name);
            }
            
            /// <summary>
            /// The order matters here. VALUES is built last because createValues reads ERROR and
            /// WARNING, and running it before they are assigned would fill the array with nulls.
            /// </summary>
            static Severity()
            {
                ERROR = new global::org.bouncycastle.cert.X509CertificateReviewer.Severity("ERROR", 0);
                WARNING = new global::org.bouncycastle.cert.X509CertificateReviewer.Severity("WARNING", 1);
                VALUES = createValues();
            }
            
            [global::System.Serializable]
            [global::IKVM.Attributes.HideFromJava]
            public enum __Enum
            {
                ERROR = 0,
                WARNING = 1,
            }
        }
    }
}
