/*
 * Represents an algorithm identifier in C509's CBOR form and converts between it and an X.509
 * AlgorithmIdentifier. The CBOR form is either a registered integer, or an OID byte string
 * optionally paired with DER-encoded parameters. The factory methods try the signature or
 * public-key registry first and fall back to the full form; parse reads whichever form the decoder
 * presents and maps integers back through the same registries. encodeTo writes the form the
 * instance was built with, so a full-form decode is re-encoded in full form even when the
 * algorithm is registered. equals and hashCode follow that form rather than the X.509 value.
 */
using System;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor.c509
{
    /// <summary>Algorithm identifier in the C509 encoding: a 32-bit signed integer registry value or a fully-defined X.512 AlgorithmIdentifier.</summary>
    public class C509AlgorithmIdentifier : java.lang.Object
    {
        /// <summary>
        /// Set only for the short integer form; when it is set, encodeTo, equals and hashCode
        /// use it alone.
        /// </summary>
        private readonly java.lang.Integer value;

        /// <summary>
        /// The OID of the full form. Null in the short form.
        /// </summary>
        private readonly org.bouncycastle.asn1.ASN1ObjectIdentifier oid;

        /// <summary>
        /// DER encoding of the parameters, or null when the full form has none. It is never empty:
        /// parse rejects empty bytes, and any DER element has at least a tag byte and a length
        /// byte.
        /// </summary>
        private readonly byte[] parameters;

        /// <summary>
        /// Set in both forms. In the short form it comes from the registry lookup in parse, or is
        /// the caller's value in the factory methods.
        /// </summary>
        private readonly org.bouncycastle.asn1.x509.AlgorithmIdentifier x509AlgorithmIdentifier;

        // absent when the identifier is not a registered integer value
        private readonly java.lang.Integer registryValue;

        public virtual org.bouncycastle.asn1.x509.AlgorithmIdentifier toX509AlgorithmIdentifier()
        {
            return x509AlgorithmIdentifier;
        }

        /// <exception cref="java.io.IOException"/>
        internal virtual void encodeTo(org.bouncycastle.cbor.CBOREncoder encoder)
        {
            if (value != null)
            {
                // Short form: only the integer is written, and it may be negative.
                encoder.writeInteger((long)value.intValue());
            }
            else
            {
                // The presence of parameters chooses between the two-element array and the bare
                // OID byte string, matching the two shapes parse accepts.
                if (parameters != null)
                {
                    encoder.writeArrayHeader(2);
                    encoder.writeByteString(C509Oids.toContents(oid));
                    encoder.writeByteString(parameters);
                }
                else
                {
                    encoder.writeByteString(C509Oids.toContents(oid));
                }
            }
        }

        public static org.bouncycastle.cbor.c509.C509AlgorithmIdentifier forPublicKeyAlgorithm(org.bouncycastle.asn1.x509.AlgorithmIdentifier algorithm)
        {
            // A null registry value from the lookup makes forAlgorithm build the full form.
            return forAlgorithm(algorithm, C509PublicKeyAlgorithm.getValue(algorithm));
        }

        public static org.bouncycastle.cbor.c509.C509AlgorithmIdentifier forSignatureAlgorithm(org.bouncycastle.asn1.x509.AlgorithmIdentifier algorithm)
        {
            return forAlgorithm(algorithm, C509SignatureAlgorithm.getValue(algorithm));
        }

        /// <exception cref="java.io.IOException"/>
        internal static org.bouncycastle.cbor.c509.C509AlgorithmIdentifier parsePublicKeyAlgorithm(org.bouncycastle.cbor.CBORDecoder decoder)
        {
            return parse(decoder, false);
        }

        /// <exception cref="java.io.IOException"/>
        internal static org.bouncycastle.cbor.c509.C509AlgorithmIdentifier parseSignatureAlgorithm(org.bouncycastle.cbor.CBORDecoder decoder)
        {
            return parse(decoder, true);
        }

        /// <exception cref="java.io.IOException"/>
        private static org.bouncycastle.cbor.c509.C509AlgorithmIdentifier parse(org.bouncycastle.cbor.CBORDecoder decoder, bool signature)
        {
            // The first item's major type chooses among integer, array and byte string.
            int majorType = decoder.peekMajorType();
            if (majorType == org.bouncycastle.cbor.CBORType.UNSIGNED_INTEGER || majorType == org.bouncycastle.cbor.CBORType.NEGATIVE_INTEGER)
            {
                // registered short-form value
                int registeredValue = decoder.readInt();
                // Uses the signature or public-key registry according to the flag. readInt has
                // already rejected values outside the 32-bit range, and an unregistered integer is
                // an error here rather than a fallback.
                org.bouncycastle.asn1.x509.AlgorithmIdentifier known = signature ? C509SignatureAlgorithm.getAlgorithmIdentifier(registeredValue) : C509PublicKeyAlgorithm.getAlgorithmIdentifier(registeredValue);
                if (known == null)
                {
                    throw new java.io.IOException("unknown C509 " + (signature ? "signature" : "public key") + " algorithm value: " + registeredValue);
                }
                // The same boxed value fills both value and registryValue.
                java.lang.Integer boxedValue = org.bouncycastle.util.Integers.valueOf(registeredValue);
                return new org.bouncycastle.cbor.c509.C509AlgorithmIdentifier(boxedValue, null, null, known, boxedValue);
            }
            byte[] parameters = null;
            org.bouncycastle.asn1.ASN1ObjectIdentifier oid;
            if (majorType == org.bouncycastle.cbor.CBORType.ARRAY)
            {
                // [C509Oid, DER parameters]
                int count = decoder.readArrayHeader();
                if (count != 2)
                {
                    throw new java.io.IOException("C509 AlgorithmIdentifier array must have 2 elements");
                }
                oid = org.bouncycastle.cbor.c509.C509Oids.fromContents(decoder.readByteString());
                parameters = decoder.readByteString();
                // Empty parameters are rejected, so an algorithm without parameters has only the
                // bare byte-string encoding.
                if (parameters.Length == 0)
                {
                    throw new java.io.IOException("C509 AlgorithmIdentifier parameters cannot be empty");
                }
            }
            else
            {
                if (majorType == org.bouncycastle.cbor.CBORType.BYTE_STRING)
                {
                    // C509Oid without parameters
                    oid = org.bouncycastle.cbor.c509.C509Oids.fromContents(decoder.readByteString());
                }
                else
                {
                    throw new java.io.IOException("C509 AlgorithmIdentifier expected, found major type " + majorType);
                }
            }
            org.bouncycastle.asn1.x509.AlgorithmIdentifier algorithm;
            try
            {
                // The parameter bytes are parsed as a single ASN.1 object, so malformed bytes
                // throw here.
                algorithm = parameters != null ? new org.bouncycastle.asn1.x509.AlgorithmIdentifier(oid, org.bouncycastle.asn1.ASN1Primitive.fromByteArray(parameters)) : new org.bouncycastle.asn1.x509.AlgorithmIdentifier(oid);
            }
            catch (java.io.IOException)
            {
                // IOExceptions pass through unchanged. Any other failure is wrapped below, so
                // callers see only IOException.
                throw;
            }
            catch (Exception e)
            {
                throw Exceptions.ioException("malformed C509 AlgorithmIdentifier parameters", e);
            }
            // Even the full form looks up the registry, so getRegistryValue can be set while
            // isRegisteredValue is false.
            java.lang.Integer registryValue = signature ? C509SignatureAlgorithm.getValue(algorithm) : C509PublicKeyAlgorithm.getValue(algorithm);
            return new org.bouncycastle.cbor.c509.C509AlgorithmIdentifier(null, oid, parameters, algorithm, registryValue);
        }

        private static org.bouncycastle.cbor.c509.C509AlgorithmIdentifier forAlgorithm(org.bouncycastle.asn1.x509.AlgorithmIdentifier algorithm, java.lang.Integer registeredValue)
        {
            if (registeredValue != null)
            {
                // A registered algorithm always takes the short form. The caller's X.509
                // identifier is kept for toX509AlgorithmIdentifier, but its parameters are not
                // encoded.
                return new org.bouncycastle.cbor.c509.C509AlgorithmIdentifier(registeredValue, null, null, algorithm, registeredValue);
            }
            byte[] parameters = null;
            if (algorithm.getParameters() != null)
            {
                try
                {
                    // Parameters are DER-encoded once here, so encodeTo, equals and hashCode all
                    // work on the same bytes.
                    parameters = algorithm.getParameters().toASN1Primitive().getEncoded("DER");
                }
                catch (java.io.IOException e)
                {
                    // An encoding failure reaches callers of the factory methods as an
                    // IllegalArgumentException.
                    throw Exceptions.illegalArgumentException("unable to encode algorithm parameters", e);
                }
            }
            // This point is reached only when the lookup returned null, so registryValue is null.
            return new org.bouncycastle.cbor.c509.C509AlgorithmIdentifier(null, algorithm.getAlgorithm(), parameters, algorithm, null);
        }

        private C509AlgorithmIdentifier(java.lang.Integer value, org.bouncycastle.asn1.ASN1ObjectIdentifier oid, byte[] parameters, org.bouncycastle.asn1.x509.AlgorithmIdentifier x509AlgorithmIdentifier, java.lang.Integer registryValue)
        {
            this.value = value;
            this.oid = oid;
            this.parameters = parameters;
            this.x509AlgorithmIdentifier = x509AlgorithmIdentifier;
            this.registryValue = registryValue;
        }

        /// <summary>true if the algorithm uses a dedicated registered integer value.</summary>
        public virtual bool isRegisteredValue()
        {
            // Reflects only the short form. A full-form decode of a registered algorithm still
            // returns false.
            return value != null;
        }

        /// <summary>The dedicated registered value, or null if none.</summary>
        /// <remarks>
        /// The dedicated registered value, or null if none. This is set whenever
        /// isRegisteredValue() is true and also when decoding tolerantly accepts the
        /// full-form encoding of a registered algorithm.
        /// </remarks>
        public virtual java.lang.Integer getRegistryValue()
        {
            return registryValue;
        }

        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }
            if (!(obj is org.bouncycastle.cbor.c509.C509AlgorithmIdentifier))
            {
                return false;
            }
            org.bouncycastle.cbor.c509.C509AlgorithmIdentifier other = (org.bouncycastle.cbor.c509.C509AlgorithmIdentifier)obj;
            if (value != null)
            {
                // A short-form instance equals only another short-form instance with the same
                // integer. A full-form instance of the same algorithm has a null value, so it does
                // not match.
                return value.Equals(other.value);
            }
            // Parameters are compared by content, and null matches only null.
            return (other.value == null) && oid.Equals(other.oid) && Arrays.areEqual(parameters, other.parameters);
        }

        public override int hashCode()
        {
            if (value != null)
            {
                // Consistent with equals: the short form hashes only the integer.
                return value.intValue();
            }
            // Combines the OID hash with a hash of the parameter bytes' contents, matching the
            // content comparison in equals.
            return oid.GetHashCode() ^ Arrays.hashCode(parameters);
        }
    }
}
