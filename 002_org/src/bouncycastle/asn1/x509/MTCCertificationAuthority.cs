/*
 * Holds and validates a four-part ASN.1 structure made of two algorithm identifiers and an
 * inclusive serial-number range, and converts it to and from a DER SEQUENCE. Both public
 * constructors and the parsing path go through checkSerialRange, so every instance has bounds
 * within [0, MAX_SERIAL] with minSerial not above maxSerial. getInstance is the entry point for
 * decoding, and toASN1Primitive writes the fields in the same order that the parsing constructor
 * reads them, so encoded instances parse back to the same values. Instances are immutable once
 * constructed.
 */
using IKVM.Runtime;
using java.lang;
using java.math;
using org.bouncycastle.asn1;
using org.bouncycastle.util;
using BigInteger = java.math.BigInteger;

namespace org.bouncycastle.asn1.x509
{
    [global::IKVM.Attributes.SourceFile(@"org/bouncycastle/asn1/x509/MTCCertificationAuthority.java")]
    public class MTCCertificationAuthority : ASN1Object
    {
        /// <summary>
        /// Upper limit for both serial bounds, set in the static constructor to 2^64-1
        /// (18446744073709551615).
        /// </summary>
        public static readonly BigInteger MAX_SERIAL;
        
        private readonly AlgorithmIdentifier logHash;
        
        private readonly AlgorithmIdentifier sigAlg;
        
        private readonly BigInteger minSerial;
        
        private readonly BigInteger maxSerial;
        
        /// <summary>
        /// Wraps each OID in an AlgorithmIdentifier without parameters. A null OID is passed on as
        /// null, so the delegated constructor throws NullPointerException for it.
        /// </summary>
        public MTCCertificationAuthority(ASN1ObjectIdentifier logHashOid, ASN1ObjectIdentifier sigAlgOid, BigInteger minSerial, BigInteger maxSerial) : 
                this((logHashOid == null ? ((AlgorithmIdentifier)null) : new AlgorithmIdentifier(logHashOid)), (sigAlgOid == null ? ((AlgorithmIdentifier)null) : new AlgorithmIdentifier(sigAlgOid)), minSerial, maxSerial)
        {
        }
        
        /// <summary>
        /// Reached only through getInstance. It reads the elements by position (log hash, signature
        /// algorithm, min, max), so the order must match toASN1Primitive.
        /// </summary>
        private MTCCertificationAuthority(ASN1Sequence seq)
        {
            // Both shorter and longer sequences are rejected, so extra trailing fields are not
            // silently ignored.
            if (seq.size() != 4) {
                throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("MTCCertificationAuthority must be a SEQUENCE of 4 elements, got ").append(
                                                                                                                                                                        seq.size()).toString());
            }
            logHash = AlgorithmIdentifier.getInstance(seq.getObjectAt(0));
            sigAlg = AlgorithmIdentifier.getInstance(seq.getObjectAt(1));
            minSerial = ASN1Integer.getInstance(seq.getObjectAt(2)).getValue();
            maxSerial = ASN1Integer.getInstance(seq.getObjectAt(3)).getValue();
            checkSerialRange(minSerial, maxSerial);
        }
        
        /// <summary>
        /// Shared by every construction path. It checks for nulls first, then checks that each
        /// bound lies in [0, 2^64-1], and then checks their order. Equal bounds are allowed: min=5,
        /// max=5 passes, but min=6, max=5 throws, and a min of -1 fails the range check before the
        /// order is compared.
        /// </summary>
        private static void checkSerialRange(BigInteger minSerial, BigInteger maxSerial)
        {
            if (minSerial == null) {
                throw new java.lang.NullPointerException("minSerial cannot be null");
            }
            if (maxSerial == null) {
                throw new java.lang.NullPointerException("maxSerial cannot be null");
            }
            if (minSerial.signum() < 0 || minSerial.compareTo(MAX_SERIAL) > 0) {
                throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("minSerial out of range [0, 2^64-1]: ").append(
                                                                                                                                             minSerial).toString());
            }
            if (maxSerial.signum() < 0 || maxSerial.compareTo(MAX_SERIAL) > 0) {
                throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("maxSerial out of range [0, 2^64-1]: ").append(
                                                                                                                                             maxSerial).toString());
            }
            if (minSerial.compareTo(maxSerial) > 0) {
                throw new java.lang.IllegalArgumentException(new java.lang.StringBuilder().append("minSerial (").append(minSerial).append(") must not exceed maxSerial (").append(
                                                                                                                                                                              maxSerial).append(")").toString());
            }
        }
        
        public MTCCertificationAuthority(AlgorithmIdentifier logHash, AlgorithmIdentifier sigAlg, BigInteger minSerial, 
                                         BigInteger maxSerial)
        {
            if (logHash == null) {
                throw new java.lang.NullPointerException("logHash cannot be null");
            }
            if (sigAlg == null) {
                throw new java.lang.NullPointerException("sigAlg cannot be null");
            }
            // All validation finishes before any field is assigned.
            checkSerialRange(minSerial, maxSerial);
            this.logHash = logHash;
            this.sigAlg = sigAlg;
            this.minSerial = minSerial;
            this.maxSerial = maxSerial;
        }

        public virtual BigInteger getMaxSerial()
        {
            return maxSerial;
        }

        public virtual BigInteger getMinSerial()
        {
            return minSerial;
        }

        public virtual AlgorithmIdentifier getLogHash()
        {
            return logHash;
        }
        
        /// <summary>
        /// An existing instance is returned as is, and a null input gives null. Any other object is
        /// converted to an ASN1Sequence and parsed, so malformed input throws instead of returning
        /// null.
        /// </summary>
        public static MTCCertificationAuthority getInstance(object obj)
        {
            if (obj is MTCCertificationAuthority) {
                return (MTCCertificationAuthority)obj;
            }
            else if (obj != null) {
                return new MTCCertificationAuthority(ASN1Sequence.getInstance(obj));
            }
            return null;
        }
        
        public virtual AlgorithmIdentifier getSigAlg()
        {
            return sigAlg;
        }
        
        public override ASN1Primitive toASN1Primitive()
        {
            // The capacity of 4 matches the four fields that the parsing constructor requires.
            ASN1EncodableVector v = new ASN1EncodableVector(4);
            v.add(logHash);
            v.add(sigAlg);
            v.add(new ASN1Integer(minSerial));
            v.add(new ASN1Integer(maxSerial));
            return new DERSequence(v);
        }

        static MTCCertificationAuthority()
        {
            // 1 shifted left by 64 is 18446744073709551616, and subtracting one gives the largest
            // unsigned 64-bit value.
            MAX_SERIAL = BigIntegers.ONE.shiftLeft(64).subtract(BigIntegers.ONE);
        }
    }
}
