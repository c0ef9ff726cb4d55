/*
 * Builds, once at class load, a two-way table between C509 signature algorithm integers and Bouncy
 * Castle AlgorithmIdentifiers, plus the set of codes whose signatures are ECDSA-style. The static
 * constructor creates the three maps and then adds each entry through registerECDSA, registerPSS
 * or register; the first two end in register, which fills both directions. After that the maps are
 * only read, by getAlgorithmIdentifier, getValue and isECDSA, and C509SignatureValueCodec uses
 * isECDSA and UNSIGNED to choose the signature value format.
 */
using System;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.edec;
using org.bouncycastle.asn1.gm;
using org.bouncycastle.asn1.nist;
using org.bouncycastle.asn1.pkcs;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.asn1.x9;

namespace org.bouncycastle.cbor.c509
{
    /// <summary>
    /// The C509 Signature Algorithms registry (draft-ietf-cose-cbor-encoded-cert-20, Section 8.14,
    /// Figure 18): each integer stands for a complete AlgorithmIdentifier, parameters included, so
    /// both directions are exact table lookups. The ECDSA entries (those whose comment points to
    /// Section 3.2.2) carry their signature value as r and s side by side, see
    /// C509SignatureValueCodec.
    /// </summary>
    public sealed class C509SignatureAlgorithm : java.lang.Object
    {
        /// <summary>
        /// Keyed by the boxed code; an unregistered code such as 6 or 7 is simply absent.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/x509/AlgorithmIdentifier;>;")]
        private static readonly java.util.Map codeToAlgorithm;
        /// <summary>
        /// Lookup goes by AlgorithmIdentifier equality, so the parameters must match too:
        /// sha256WithRSAEncryption with absent parameters is not found, because entry 23 holds an
        /// explicit NULL.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Lorg/bouncycastle/asn1/x509/AlgorithmIdentifier;Ljava/lang/Integer;>;")]
        private static readonly java.util.Map algorithmToCode;
        /// <summary>
        /// Used as a set, with each value equal to its key; only containsKey is ever asked.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Integer;Ljava/lang/Integer;>;")]
        private static readonly java.util.Map ecdsaCodes;
        /// <summary>
        /// These constants repeat the literals in the static constructor rather than feeding it, so
        /// changing a constant alone leaves the table as it was.
        /// </summary>
        public const int RSA_PKCS1_SHA1 = -256;
        public const int ECDSA_SHA1 = -255;
        public const int ECDSA_SHA256 = 0;
        public const int ECDSA_SHA384 = 1;
        public const int ECDSA_SHA512 = 2;
        public const int ECDSA_SHAKE128 = 3;
        public const int ECDSA_SHAKE256 = 4;
        /// <summary>
        /// C509SignatureValueCodec refuses a non-empty signature value for this code in both
        /// directions.
        /// </summary>
        public const int UNSIGNED = 5;
        public const int SM2_SM3 = 8;
        public const int ED25519 = 12;
        public const int ED448 = 13;
        public const int POP_SHA256_HMAC_SHA256 = 14;
        public const int POP_SHA384_HMAC_SHA384 = 15;
        public const int POP_SHA512_HMAC_SHA512 = 16;
        public const int RSA_PKCS1_SHA256 = 23;
        public const int RSA_PKCS1_SHA384 = 24;
        public const int RSA_PKCS1_SHA512 = 25;
        public const int RSA_PSS_SHA256 = 26;
        public const int RSA_PSS_SHA384 = 27;
        public const int RSA_PSS_SHA512 = 28;
        public const int RSA_PSS_SHAKE128 = 29;
        public const int RSA_PSS_SHAKE256 = 30;
        /// <summary>
        /// The identifier has no parameters at all, not an explicit NULL, so getValue matches only
        /// identifiers that also omit them.
        /// </summary>
        private static void registerECDSA(int code, ASN1ObjectIdentifier oid)
        {
            register(code, new AlgorithmIdentifier(oid));
            ecdsaCodes.put(org.bouncycastle.util.Integers.valueOf(code), org.bouncycastle.util.Integers.valueOf(code));
        }
        // RSASSA-PSS-params with the same hash for the message and for MGF1, and the default
        // trailer field, which DER leaves out.
        private static void registerPSS(int code, ASN1ObjectIdentifier hashOid, int saltLength)
        {
            // One hash identifier with explicit NULL parameters serves both as the message hash
            // and as the MGF1 parameter.
            AlgorithmIdentifier hash = new AlgorithmIdentifier(hashOid, (ASN1Encodable)DERNull.INSTANCE);
            // For registerPSS(26, id_sha256, 32) this gives SEQUENCE { [0] sha256, [1]
            // mgf1(sha256), [2] 32 }, each field explicitly tagged.
            register(code, new AlgorithmIdentifier(PKCSObjectIdentifiers.id_RSASSA_PSS, (ASN1Encodable)new DERSequence(new ASN1Encodable[]
            {
                new DERTaggedObject(true, 0, hash),
                new DERTaggedObject(true, 1, new AlgorithmIdentifier(PKCSObjectIdentifiers.id_mgf1, (ASN1Encodable)hash)),
                new DERTaggedObject(true, 2, new ASN1Integer((long)saltLength))
            })));
        }
        private static void register(int code, AlgorithmIdentifier algorithm)
        {
            java.lang.Integer key = org.bouncycastle.util.Integers.valueOf(code);
            // On a duplicate the exception escapes the static constructor, so the type fails to
            // initialise and every later use of it fails.
            if (codeToAlgorithm.put(key, algorithm) != null || algorithmToCode.put(algorithm, key) != null)
            {
                string message = new StringBuilder().append("duplicate registry entry: ").append(code)
                    .toString();
                throw new IllegalStateException(message);
            }
        }
        public static AlgorithmIdentifier getAlgorithmIdentifier(int code)
        {
            // Returns null for a code with no entry.
            return (AlgorithmIdentifier)codeToAlgorithm.get(org.bouncycastle.util.Integers.valueOf(code));
        }
        public static java.lang.Integer getValue(AlgorithmIdentifier algorithm)
        {
            // Returns null when the identifier, parameters included, has no entry.
            return (java.lang.Integer)algorithmToCode.get(algorithm);
        }
        /// <summary>
        /// True for the ECDSA-style entries (ECDSA with SHA-1, SHA-2 and SHAKE, and SM2 with SM3).
        /// </summary>
        public static bool isECDSA(int code)
        {
            // For example 8 (SM2 with SM3) gives true and 12 (Ed25519) gives false.
            return ecdsaCodes.containsKey(org.bouncycastle.util.Integers.valueOf(code));
        }
        private C509SignatureAlgorithm()
        {
        }
        static C509SignatureAlgorithm()
        {
            // The maps must exist before the first register call below.
            codeToAlgorithm = new java.util.HashMap();
            algorithmToCode = new java.util.HashMap();
            ecdsaCodes = new java.util.HashMap();
            // Arc under id-pkix from which codes 3, 4, 5, 14 to 16, 29 and 30 take their
            // identifiers.
            ASN1ObjectIdentifier pkixAlgorithms = X509ObjectIdentifiers.id_pkix.branch("6");
            register(-256, new AlgorithmIdentifier(PKCSObjectIdentifiers.sha1WithRSAEncryption, (ASN1Encodable)DERNull.INSTANCE));
            registerECDSA(-255, X9ObjectIdentifiers.ecdsa_with_SHA1);
            registerECDSA(0, X9ObjectIdentifiers.ecdsa_with_SHA256);
            registerECDSA(1, X9ObjectIdentifiers.ecdsa_with_SHA384);
            registerECDSA(2, X9ObjectIdentifiers.ecdsa_with_SHA512);
            registerECDSA(3, pkixAlgorithms.branch("32"));
            registerECDSA(4, pkixAlgorithms.branch("33"));
            // Entered with plain register, so isECDSA(5) is false and the codec takes its
            // empty-value path instead.
            register(5, new AlgorithmIdentifier(pkixAlgorithms.branch("36")));
            registerECDSA(8, GMObjectIdentifiers.sm2sign_with_sm3);
            register(12, new AlgorithmIdentifier(EdECObjectIdentifiers.id_Ed25519));
            register(13, new AlgorithmIdentifier(EdECObjectIdentifiers.id_Ed448));
            register(14, new AlgorithmIdentifier(pkixAlgorithms.branch("26")));
            register(15, new AlgorithmIdentifier(pkixAlgorithms.branch("27")));
            register(16, new AlgorithmIdentifier(pkixAlgorithms.branch("28")));
            register(23, new AlgorithmIdentifier(PKCSObjectIdentifiers.sha256WithRSAEncryption, (ASN1Encodable)DERNull.INSTANCE));
            register(24, new AlgorithmIdentifier(PKCSObjectIdentifiers.sha384WithRSAEncryption, (ASN1Encodable)DERNull.INSTANCE));
            register(25, new AlgorithmIdentifier(PKCSObjectIdentifiers.sha512WithRSAEncryption, (ASN1Encodable)DERNull.INSTANCE));
            registerPSS(26, NISTObjectIdentifiers.id_sha256, 32);
            registerPSS(27, NISTObjectIdentifiers.id_sha384, 48);
            registerPSS(28, NISTObjectIdentifiers.id_sha512, 64);
            // Unlike 26 to 28, codes 29 and 30 carry a bare identifier with no parameters.
            register(29, new AlgorithmIdentifier(pkixAlgorithms.branch("30")));
            register(30, new AlgorithmIdentifier(pkixAlgorithms.branch("31")));
        }
    }
}
