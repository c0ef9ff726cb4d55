/*
 * Converts C509 (CBOR-encoded certificate) key material to and from the X.509/ASN.1 forms.
 * C509PrivateKey holds a private key as three CBOR items: a type code, an algorithm identifier and
 * an already-encoded key item. It converts between that and PKCS#8 PrivateKeyInfo, and wipes its
 * key bytes on destroy. C509PublicKeyAlgorithm is a static two-way registry between integer codes
 * and X.509 AlgorithmIdentifiers, and it records which codes name Weierstrass elliptic curves.
 * C509PublicKeyCodec uses that registry to choose how a SubjectPublicKeyInfo's key bits become a
 * CBOR byte string and back: RSA gets a modulus/exponent form, and EC points may be compressed.
 */
using System;
using java.io;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.anssi;
using org.bouncycastle.asn1.edec;
using org.bouncycastle.asn1.gm;
using org.bouncycastle.asn1.pkcs;
using org.bouncycastle.asn1.sec;
using org.bouncycastle.asn1.teletrust;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.asn1.x9;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor.c509
{
    /// <summary>
    /// Private key in C509 form. Every accessor that exposes key bytes or an encoding calls
    /// checkNotDestroyed first. The type code and the algorithm stay readable after destroy.
    /// </summary>
    public class C509PrivateKey : java.lang.Object, javax.security.auth.Destroyable
    {
        /// <summary>
        /// Type 0 stores the key as a CBOR byte string holding PKCS#8 privateKey octets; type 1
        /// stores a COSE_Key CBOR map.
        /// </summary>
        public const int TYPE_ASYMMETRIC_KEY_PACKAGE = 0;
        public const int TYPE_COSE_KEY = 1;
        private readonly int privateKeyType;
        private readonly C509AlgorithmIdentifier algorithm;
        /// <summary>
        /// Complete CBOR encoding of the key item, header included, so it can be written back
        /// verbatim with writeEncoded.
        /// </summary>
        private readonly byte[] subjectPrivateKeyItem;
        private volatile bool destroyed;
        /// <summary>
        /// Sets the flag before zeroing the array, so later calls fail in checkNotDestroyed instead
        /// of handing out an all-zero key. The array is wiped in place rather than replaced.
        /// </summary>
        public virtual void destroy()
        {
            destroyed = true;
            System.Threading.Thread.MemoryBarrier();
            Arrays.fill(subjectPrivateKeyItem, (byte)0);
        }
        public virtual bool isDestroyed()
        {
            C509PrivateKey c509PrivateKey = this;
            System.Threading.Thread.MemoryBarrier();
            return c509PrivateKey.destroyed;
        }
        /// <summary>
        /// Writes the same three items, in the same order, that parse reads; getInstance expects
        /// exactly this three-element array.
        /// </summary>
        internal virtual void encodeTo(CBOREncoder encoder)
        {
            checkNotDestroyed();
            encoder.writeArrayHeader(3);
            encoder.writeInteger(privateKeyType);
            algorithm.encodeTo(encoder);
            encoder.writeEncoded(subjectPrivateKeyItem);
        }
        /// <summary>
        /// Reads the three array elements after the header has been consumed by the caller. Each
        /// key item is captured as raw encoded bytes, and only its CBOR major type is checked.
        /// </summary>
        internal static C509PrivateKey parse(CBORDecoder decoder)
        {
            int keyType = decoder.readInt();
            // Only the two defined type codes are accepted; any other integer fails before the
            // algorithm is read.
            if (keyType != 0 && keyType != 1)
            {
                throw new IOException(new StringBuilder().append("unsupported C509PrivateKeyType: ").append(keyType).toString());
            }
            // The algorithm is parsed with the public-key registry, so the private key's algorithm
            // codes match those of C509PublicKeyAlgorithm.
            C509AlgorithmIdentifier keyAlgorithm = C509AlgorithmIdentifier.parsePublicKeyAlgorithm(decoder);
            byte[] keyItem;
            CBORDecoder itemDecoder;
            if (keyType == 0)
            {
                keyItem = decoder.readEncodedItem();
                itemDecoder = new CBORDecoder(keyItem);
                // Major type 2 is a CBOR byte string; the contents are not inspected further here.
                if (itemDecoder.peekMajorType() != 2)
                {
                    throw new IOException("C509PrivateKey type 0 subjectPrivateKey must be a byte string");
                }
            }
            else
            {
                keyItem = decoder.readEncodedItem();
                itemDecoder = new CBORDecoder(keyItem);
                // Major type 5 is a CBOR map, the shape a COSE_Key takes.
                if (itemDecoder.peekMajorType() != 5)
                {
                    throw new IOException("C509PrivateKey type 1 subjectPrivateKey must be a COSE_Key map");
                }
            }
            return new C509PrivateKey(keyType, keyAlgorithm, keyItem);
        }
        private void checkNotDestroyed()
        {
            C509PrivateKey c509PrivateKey = this;
            System.Threading.Thread.MemoryBarrier();
            if (c509PrivateKey.destroyed)
            {
                throw new IllegalStateException("C509PrivateKey has been destroyed");
            }
        }
        /// <summary>
        /// Stores the array without copying, so destroy zeros exactly the bytes that the factory
        /// methods produced.
        /// </summary>
        private C509PrivateKey(int privateKeyType, C509AlgorithmIdentifier algorithm, byte[] subjectPrivateKeyItem)
        {
            this.destroyed = false;
            System.Threading.Thread.MemoryBarrier();
            this.privateKeyType = privateKeyType;
            this.algorithm = algorithm;
            this.subjectPrivateKeyItem = subjectPrivateKeyItem;
        }
        /// <summary>
        /// Accepts only a top-level CBOR array of exactly three items.
        /// </summary>
        public static C509PrivateKey getInstance(byte[] encoded)
        {
            CBORDecoder decoder = new CBORDecoder(encoded);
            int count = decoder.readArrayHeader();
            if (count != 3)
            {
                throw new IOException("C509PrivateKey array must have 3 elements");
            }
            C509PrivateKey result = parse(decoder);
            // Rejects trailing bytes after the array, so one input maps to one key.
            decoder.expectEnd();
            return result;
        }
        /// <summary>
        /// Always yields a type 0 key. The PKCS#8 privateKey OCTET STRING contents become the CBOR
        /// byte string, and the algorithm is mapped through the public-key registry.
        /// </summary>
        public static C509PrivateKey fromPrivateKeyInfo(PrivateKeyInfo privateKeyInfo)
        {
            C509AlgorithmIdentifier keyAlgorithm = C509AlgorithmIdentifier.forPublicKeyAlgorithm(privateKeyInfo.getPrivateKeyAlgorithm());
            byte[] octets = privateKeyInfo.getPrivateKey().getOctets();
            ByteArrayOutputStream bOut = new ByteArrayOutputStream();
            new CBOREncoder(bOut).writeByteString(octets);
            return new C509PrivateKey(0, keyAlgorithm, bOut.toByteArray());
        }
        /// <summary>
        /// Inverse of fromPrivateKeyInfo, and valid only for type 0 keys.
        /// </summary>
        public virtual PrivateKeyInfo toPrivateKeyInfo()
        {
            checkNotDestroyed();
            if (privateKeyType != 0)
            {
                throw new IllegalStateException("only a type 0 C509PrivateKey has a PrivateKeyInfo form");
            }
            // Unwraps the CBOR byte string to recover the raw privateKey octets.
            byte[] octets = new CBORDecoder(subjectPrivateKeyItem).readByteString();
            PrivateKeyInfo result;
            try
            {
                // Builds a version 0 PrivateKeyInfo: version, algorithm, privateKey; no attributes
                // or public key are added. Runtime errors from the ASN.1 layer are rethrown as
                // IOException.
                result = PrivateKeyInfo.getInstance(new DERSequence(new ASN1Encodable[]
                {
                    new ASN1Integer(0L),
                    algorithm.toX509AlgorithmIdentifier(),
                    new DEROctetString(octets)
                }));
            }
            catch (RuntimeException ex)
            {
                throw Exceptions.ioException("unable to build PrivateKeyInfo", ex);
            }
            return result;
        }
        public virtual int getPrivateKeyType()
        {
            return privateKeyType;
        }
        public virtual C509AlgorithmIdentifier getSubjectPrivateKeyAlgorithm()
        {
            return algorithm;
        }
        /// <summary>
        /// Returns a copy, so callers cannot alter the stored bytes, and a later destroy does not
        /// zero the copy.
        /// </summary>
        public virtual byte[] getSubjectPrivateKeyEncoding()
        {
            checkNotDestroyed();
            return Arrays.clone(subjectPrivateKeyItem);
        }
        /// <summary>
        /// Produces the same bytes that getInstance accepts.
        /// </summary>
        public virtual byte[] getEncoded()
        {
            checkNotDestroyed();
            ByteArrayOutputStream bOut = new ByteArrayOutputStream();
            encodeTo(new CBOREncoder(bOut));
            return bOut.toByteArray();
        }
        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (!(obj is C509PrivateKey))
            {
                return false;
            }
            C509PrivateKey other = (C509PrivateKey)obj;
            // Uses non-short-circuit & so all three comparisons always run, and compares key bytes
            // with constantTimeAreEqual.
            return privateKeyType == other.privateKeyType & algorithm.equals(other.algorithm) & Arrays.constantTimeAreEqual(subjectPrivateKeyItem, other.subjectPrivateKeyItem);
        }
        public override int hashCode()
        {
            // Leaves the key bytes out of the hash; equal keys still hash alike because type and
            // algorithm are part of equals.
            return privateKeyType ^ algorithm.hashCode();
        }
        public override string toString()
        {
            // Prints only the type code, never key material.
            return new StringBuilder().append("C509PrivateKey[type=").append(privateKeyType).append("]")
                .toString();
        }
    }
}

namespace org.bouncycastle.cbor.c509
{
    /// <summary>
    /// Static lookup tables built once in the static constructor; the private constructor prevents
    /// instances.
    /// </summary>
    public sealed class C509PublicKeyAlgorithm : java.lang.Object
    {
        /// <summary>
        /// Code to AlgorithmIdentifier, the forward direction used by getAlgorithmIdentifier.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/x509/AlgorithmIdentifier;>;")]
        private static readonly java.util.Map codeToAlgorithm;
        /// <summary>
        /// Reverse map; lookups depend on AlgorithmIdentifier equality, so the parameters must
        /// match too.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Lorg/bouncycastle/asn1/x509/AlgorithmIdentifier;Ljava/lang/Integer;>;")]
        private static readonly java.util.Map algorithmToCode;
        /// <summary>
        /// Holds only the codes registered through registerEC, which makes it the membership test
        /// for Weierstrass curves.
        /// </summary>
        [global::IKVM.Attributes.Signature("Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;")]
        private static readonly java.util.Map codeToCurve;
        public const int RSA = 0;
        public const int EC_SECP256R1 = 1;
        public const int EC_SECP384R1 = 2;
        public const int EC_SECP521R1 = 3;
        public const int EC_SM2P256V1 = 6;
        public const int X25519 = 8;
        public const int X448 = 9;
        public const int ED25519 = 12;
        public const int ED448 = 13;
        public const int EC_BRAINPOOLP256R1 = 24;
        public const int EC_BRAINPOOLP384R1 = 25;
        public const int EC_BRAINPOOLP512R1 = 26;
        public const int EC_FRP256V1 = 27;
        /// <summary>
        /// EC entries share the id_ecPublicKey OID and differ only in the named-curve parameter,
        /// which is also recorded for point decompression.
        /// </summary>
        private static void registerEC(int code, ASN1ObjectIdentifier curveOid)
        {
            register(code, new AlgorithmIdentifier(X9ObjectIdentifiers.id_ecPublicKey, (ASN1Encodable)curveOid));
            codeToCurve.put(org.bouncycastle.util.Integers.valueOf(code), curveOid);
        }
        private static void register(int code, AlgorithmIdentifier algorithm)
        {
            java.lang.Integer key = org.bouncycastle.util.Integers.valueOf(code);
            // Throws if either the code or the identifier was already present, keeping the two
            // maps one-to-one.
            if (codeToAlgorithm.put(key, algorithm) != null || algorithmToCode.put(algorithm, key) != null)
            {
                throw new IllegalStateException(new StringBuilder().append("duplicate registry entry: ").append(code)
                    .toString());
            }
        }
        /// <summary>
        /// Returns null for an unregistered code.
        /// </summary>
        public static AlgorithmIdentifier getAlgorithmIdentifier(int code)
        {
            return (AlgorithmIdentifier)codeToAlgorithm.get(org.bouncycastle.util.Integers.valueOf(code));
        }
        public static java.lang.Integer getValue(AlgorithmIdentifier algorithm)
        {
            return (java.lang.Integer)algorithmToCode.get(algorithm);
        }
        /// <summary>
        /// True for codes 1, 2, 3, 6 and 24 to 27, the entries added through registerEC; false for
        /// RSA and the Edwards/Montgomery codes.
        /// </summary>
        public static bool isWeierstrassPoint(int code)
        {
            return codeToCurve.containsKey(org.bouncycastle.util.Integers.valueOf(code));
        }
        public static ASN1ObjectIdentifier getCurveOID(int code)
        {
            return (ASN1ObjectIdentifier)codeToCurve.get(org.bouncycastle.util.Integers.valueOf(code));
        }
        private C509PublicKeyAlgorithm()
        {
        }
        static C509PublicKeyAlgorithm()
        {
            codeToAlgorithm = new java.util.HashMap();
            algorithmToCode = new java.util.HashMap();
            codeToCurve = new java.util.HashMap();
            // RSA is registered with an explicit NULL parameter, so only an identifier carrying
            // that NULL maps back to code 0.
            register(0, new AlgorithmIdentifier(PKCSObjectIdentifiers.rsaEncryption, (ASN1Encodable)DERNull.INSTANCE));
            registerEC(1, SECObjectIdentifiers.secp256r1);
            registerEC(2, SECObjectIdentifiers.secp384r1);
            registerEC(3, SECObjectIdentifiers.secp521r1);
            registerEC(6, GMObjectIdentifiers.sm2p256v1);
            register(8, new AlgorithmIdentifier(EdECObjectIdentifiers.id_X25519));
            register(9, new AlgorithmIdentifier(EdECObjectIdentifiers.id_X448));
            register(12, new AlgorithmIdentifier(EdECObjectIdentifiers.id_Ed25519));
            register(13, new AlgorithmIdentifier(EdECObjectIdentifiers.id_Ed448));
            registerEC(24, TeleTrusTObjectIdentifiers.brainpoolP256r1);
            registerEC(25, TeleTrusTObjectIdentifiers.brainpoolP384r1);
            registerEC(26, TeleTrusTObjectIdentifiers.brainpoolP512r1);
            registerEC(27, ANSSIObjectIdentifiers.FRP256v1);
        }
    }
}

namespace org.bouncycastle.cbor.c509
{
    /// <summary>
    /// Stateless helpers that turn SubjectPublicKeyInfo key bits into a CBOR byte sequence and
    /// back, driven by the algorithm's registry code.
    /// </summary>
    internal class C509PublicKeyCodec : java.lang.Object
    {
        /// <summary>
        /// The RSA branch and the EC compression branch each return early; everything else is
        /// copied unchanged into one CBOR byte string.
        /// </summary>
        internal static byte[] encodeSubjectPublicKey(C509AlgorithmIdentifier algorithm, SubjectPublicKeyInfo spki, bool compressECPublicKeys, bool removeX509CurveDomainInfo)
        {
            // The key bits must be whole bytes, because getBytes is used as the raw key data.
            if (spki.getPublicKeyData().getPadBits() != 0)
            {
                throw new IOException("C509 subjectPublicKey BIT STRING must have zero unused bits");
            }
            byte[] bytes = spki.getPublicKeyData().getBytes();
            ByteArrayOutputStream bOut = new ByteArrayOutputStream();
            CBOREncoder encoder = new CBOREncoder(bOut);
            java.lang.Integer registryValue = algorithm.getRegistryValue();
            // Code 0 is RSA; the bit string must hold a DER SEQUENCE of modulus and public
            // exponent.
            if (registryValue != null && registryValue.intValue() == 0)
            {
                ASN1Sequence sequence;
                java.math.BigInteger modulus;
                java.math.BigInteger publicExponent;
                try
                {
                    sequence = ASN1Sequence.getInstance((ASN1Encodable)ASN1Primitive.fromByteArray(bytes));
                    if (sequence.size() != 2)
                    {
                        throw new IOException("malformed RSA subjectPublicKey");
                    }
                    modulus = ASN1Integer.getInstance((ASN1Encodable)sequence.getObjectAt(0)).getValue();
                    publicExponent = ASN1Integer.getInstance((ASN1Encodable)sequence.getObjectAt(1)).getValue();
                }
                catch (RuntimeException ex)
                {
                    throw Exceptions.ioException("malformed RSA subjectPublicKey", ex);
                }
                // A zero or negative modulus or exponent is rejected.
                if (modulus.signum() < 1 || publicExponent.signum() < 1)
                {
                    throw new IOException("malformed RSA subjectPublicKey");
                }
                // The common exponent 65537 is left implicit: only the unsigned modulus is
                // written, and decodeSubjectPublicKey restores it. Any other exponent is written
                // as a two-element array.
                if (publicExponent.equals(java.math.BigInteger.valueOf(65537L)))
                {
                    encoder.writeByteString(BigIntegers.asUnsignedByteArray(modulus));
                }
                else
                {
                    encoder.writeArrayHeader(2);
                    encoder.writeByteString(BigIntegers.asUnsignedByteArray(modulus));
                    encoder.writeByteString(BigIntegers.asUnsignedByteArray(publicExponent));
                }
                return bOut.toByteArray();
            }
            // Compresses only uncompressed points (prefix 0x04) on registered Weierstrass curves,
            // and only when the caller asks for it.
            if (registryValue != null && C509PublicKeyAlgorithm.isWeierstrassPoint(registryValue.intValue()) && compressECPublicKeys && bytes.Length > 1 && ((sbyte)bytes[0]) == 4)
            {
                // For a 65-byte P-256 point, (65 - 1) / 2 = 32 bytes of X are kept.
                int coordinateLength = (bytes.Length - 1) / 2;
                // The parity of Y comes from its last byte, which is the last byte of the
                // encoding.
                int odd = ((sbyte)bytes[bytes.Length - 1] & 1) == 0 ? 0 : 1;
                byte[] compressed = new byte[1 + coordinateLength];
                Array.Copy(bytes, 1, compressed, 1, coordinateLength);
                if (removeX509CurveDomainInfo)
                {
                    compressed[0] = (byte)((odd != 0) ? 3 : 2);
                }
                else
                {
                    // Marks parity with 253 (odd) or 254 (even) instead of the SEC1 prefixes 3 and
                    // 2; decodeSubjectPublicKey maps these back before decompressing.
                    compressed[0] = (byte)((odd != 0) ? 253 : 254);
                }
                encoder.writeByteString(compressed);
                return bOut.toByteArray();
            }
            // Other key types, already compressed points and EC points when compression is off all
            // pass through as raw bytes.
            encoder.writeByteString(bytes);
            return bOut.toByteArray();
        }
        /// <summary>
        /// Reverses encodeSubjectPublicKey, rebuilding the DER key bits and wrapping them with the
        /// registry's X.509 algorithm identifier.
        /// </summary>
        internal static SubjectPublicKeyInfo decodeSubjectPublicKey(C509AlgorithmIdentifier algorithm, byte[] encoded)
        {
            CBORDecoder decoder = new CBORDecoder(encoded);
            java.lang.Integer registryValue = algorithm.getRegistryValue();
            byte[] publicKeyData;
            if (registryValue != null && registryValue.intValue() == 0)
            {
                int count;
                java.math.BigInteger modulus;
                java.math.BigInteger publicExponent;
                // Major type 4, a CBOR array, means an explicit exponent is present; otherwise the
                // item is just the modulus.
                if (decoder.peekMajorType() == 4)
                {
                    count = decoder.readArrayHeader();
                    if (count != 2)
                    {
                        throw new IOException("C509 RSA subjectPublicKey array must have 2 elements");
                    }
                    modulus = C509ExtensionValueCodec.readBiguint(decoder);
                    publicExponent = C509ExtensionValueCodec.readBiguint(decoder);
                }
                else
                {
                    modulus = C509ExtensionValueCodec.readBiguint(decoder);
                    // No exponent encoded, so the implicit 65537 applies.
                    publicExponent = java.math.BigInteger.valueOf(65537L);
                }
                // Any extra item after the RSA value is an error.
                decoder.expectEnd();
                publicKeyData = C509ExtensionValueCodec.derEncode(new DERSequence(new ASN1Encodable[]
                {
                    new ASN1Integer(modulus),
                    new ASN1Integer(publicExponent)
                }));
            }
            else
            {
                publicKeyData = decoder.readByteString();
                decoder.expectEnd();
                if (registryValue != null && C509PublicKeyAlgorithm.isWeierstrassPoint(registryValue.intValue()))
                {
                    // A point needs a prefix byte plus at least one coordinate byte.
                    if (publicKeyData.Length < 2)
                    {
                        throw new IOException("malformed C509 elliptic curve subjectPublicKey");
                    }
                    int prefix = publicKeyData[0];
                    // Only the 253/254 prefixes trigger decompression; SEC1 compressed (2, 3) and
                    // uncompressed (4) encodings are kept as they are.
                    if (prefix == 254 || prefix == 253)
                    {
                        publicKeyData = decompressPoint(registryValue.intValue(), prefix == 253, publicKeyData);
                    }
                }
            }
            SubjectPublicKeyInfo result;
            try
            {
                // The SubjectPublicKeyInfo constructor failing on bad input is reported as
                // IOException.
                result = new SubjectPublicKeyInfo(algorithm.toX509AlgorithmIdentifier(), publicKeyData);
            }
            catch (RuntimeException ex)
            {
                throw Exceptions.ioException("malformed C509 subjectPublicKey", ex);
            }
            return result;
        }
        /// <summary>
        /// Rebuilds the full uncompressed point from X and the parity bit, using the named curve
        /// recorded for the code.
        /// </summary>
        private static byte[] decompressPoint(int code, bool odd, byte[] pointEncoding)
        {
            ASN1ObjectIdentifier curveOID = C509PublicKeyAlgorithm.getCurveOID(code);
            var curveParameters = org.bouncycastle.asn1.x9.ECNamedCurveTable.getByOID(curveOID);
            if (curveParameters == null)
            {
                throw new IOException(new StringBuilder().append("named curve for C509 public key algorithm ").append(code).append(" is not available")
                    .toString());
            }
            // Works on a copy, so the caller's array keeps its 253/254 prefix.
            byte[] compressed = Arrays.clone(pointEncoding);
            compressed[0] = (byte)(odd ? 3 : 2);
            byte[] encoded;
            try
            {
                // decodePoint validates the point on the curve; getEncoded(false) returns the
                // 0x04-prefixed uncompressed form.
                encoded = curveParameters.getCurve().decodePoint(compressed).getEncoded(false);
            }
            catch (RuntimeException ex)
            {
                throw Exceptions.ioException("malformed compressed point in C509 subjectPublicKey", ex);
            }
            return encoded;
        }
        private C509PublicKeyCodec()
        {
        }
    }
}
