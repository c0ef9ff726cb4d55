using System;
using java.io;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor.c509
{
    /// <summary>
    /// The issuerSignatureValue / subjectSignatureValue item of draft-ietf-cose-cbor-encoded-cert-20
    /// (Sections 3.1.12 and 3.2.2): a byte string holding the BIT STRING value with no unused-bits
    /// octet, except that an ECDSA-style signature (C509SignatureAlgorithm.isECDSA) drops its DER
    /// SEQUENCE and INTEGER framing and holds r and s, each left-padded to one fixed width, side by
    /// side as in RFC 9053 Section 2.1; id-alg-unsigned (value 5) has an empty byte string.
    /// </summary>
    internal class C509SignatureValueCodec : java.lang.Object
    {
        /// <summary>
        /// Returns the CBOR item for the raw (X.509) signature bytes. An ECDSA width of 0 uses the
        /// length of the longer of r and s; a positive width pads both to it, and an integer longer
        /// than that width is refused.
        /// </summary>
        internal static byte[] encodeSignatureValue(C509AlgorithmIdentifier algorithm, byte[] signature, int ecdsaWidth)
        {
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            CBOREncoder cborEncoder = new CBOREncoder(byteArrayOutputStream);
            java.lang.Integer registryValue = algorithm.getRegistryValue();
            if (registryValue != null && C509SignatureAlgorithm.isECDSA(registryValue.intValue()))
            {
                java.math.BigInteger r;
                java.math.BigInteger s;
                try
                {
                    ASN1Sequence sequence = ASN1Sequence.getInstance((ASN1Encodable)ASN1Primitive.fromByteArray(signature));
                    if (sequence.size() != 2)
                    {
                        throw new IOException("malformed ECDSA signature value");
                    }
                    r = ASN1Integer.getInstance((ASN1Encodable)sequence.getObjectAt(0)).getValue();
                    s = ASN1Integer.getInstance((ASN1Encodable)sequence.getObjectAt(1)).getValue();
                }
                catch (RuntimeException ex)
                {
                    throw Exceptions.ioException("malformed ECDSA signature value", ex);
                }
                if (r.signum() < 1 || s.signum() < 1)
                {
                    throw new IOException("malformed ECDSA signature value");
                }
                int width = global::System.Math.Max(BigIntegers.asUnsignedByteArray(r).Length, BigIntegers.asUnsignedByteArray(s).Length);
                if (ecdsaWidth > 0)
                {
                    if (width > ecdsaWidth)
                    {
                        throw new IOException(new StringBuilder().append("ECDSA signature integer longer than the signature value width ").append(ecdsaWidth).toString());
                    }
                    width = ecdsaWidth;
                }
                cborEncoder.writeByteString(Arrays.concatenate(BigIntegers.asUnsignedByteArray(width, r), BigIntegers.asUnsignedByteArray(width, s)));
                return byteArrayOutputStream.toByteArray();
            }
            if (registryValue != null && registryValue.intValue() == C509SignatureAlgorithm.UNSIGNED && signature.Length != 0)
            {
                throw new IOException("id-alg-unsigned signature value must be empty");
            }
            cborEncoder.writeByteString(signature);
            return byteArrayOutputStream.toByteArray();
        }
        /// <summary>
        /// Reads the CBOR item back to the raw (X.509) signature bytes; for ECDSA the two halves
        /// become the DER SEQUENCE of two INTEGERs again.
        /// </summary>
        internal static byte[] decodeSignatureValue(C509AlgorithmIdentifier algorithm, CBORDecoder decoder)
        {
            byte[] value = decoder.readByteString();
            java.lang.Integer registryValue = algorithm.getRegistryValue();
            if (registryValue != null && C509SignatureAlgorithm.isECDSA(registryValue.intValue()))
            {
                if (value.Length == 0 || (value.Length & 1) != 0)
                {
                    throw new IOException("C509 ECDSA signature value must hold r and s of equal length");
                }
                int half = value.Length / 2;
                return C509ExtensionValueCodec.derEncode(new DERSequence(new ASN1Encodable[]
                {
                    new ASN1Integer(new java.math.BigInteger(1, Arrays.copyOfRange(value, 0, half))),
                    new ASN1Integer(new java.math.BigInteger(1, Arrays.copyOfRange(value, half, value.Length)))
                }));
            }
            if (registryValue != null && registryValue.intValue() == C509SignatureAlgorithm.UNSIGNED && value.Length != 0)
            {
                throw new IOException("id-alg-unsigned signature value must be empty");
            }
            return value;
        }
        private C509SignatureValueCodec()
        {
        }
    }
}
