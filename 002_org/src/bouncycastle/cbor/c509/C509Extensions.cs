/*
 * Converts an ordered set of C509Extension entries between Bouncy Castle X.509 Extensions and the
 * C509 CBOR form. fromX509Extensions gives an extension with a registry number a compact CBOR
 * value only when that value decodes back to the identical DER octets. Otherwise the extension is
 * carried as OID contents plus raw octets. encodeTo writes either a bare integer (the lone
 * keyUsage case) or an array of (id, value) pairs, where a negative id marks a critical extension.
 * parse reverses both forms and rejects a lone keyUsage written as an array when the integer form
 * was possible.
 */
#nullable disable
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.util;
using Extensions = org.bouncycastle.asn1.x509.Extensions;
using IOException = java.io.IOException;
using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
using Integer = java.lang.Integer;
using Throws = IKVM.Attributes.ThrowsAttribute;

namespace org.bouncycastle.cbor.c509
{
    public class C509Extensions : java.lang.Object
    {
        private readonly C509Extension[] extensions;

        public virtual int size()
        {
            return extensions.Length;
        }

        public virtual Extensions toX509Extensions()
        {
            // An empty set yields null rather than an empty Extensions, which mirrors
            // fromX509Extensions turning a null input into an empty set.
            if (extensions.Length == 0)
            {
                return null;
            }

            Extension[] x509Extensions = new Extension[extensions.Length];
            for (int i = 0; i != extensions.Length; i++)
            {
                x509Extensions[i] = new Extension(extensions[i].getExtnId(), extensions[i].isCritical(),
                    extensions[i].getExtnValue());
            }

            return new Extensions(x509Extensions);
        }

        [Throws(new string[] { "java.io.IOException" })]
        internal virtual void encodeTo(CBOREncoder encoder)
        {
            // A set holding only a registry-2 extension collapses to one integer: its unsigned
            // value, negated when critical. For example, a critical value 5 is written as -5. A
            // critical value 0 cannot be shown by a sign because -0 equals 0, so it falls through
            // to the array form.
            if (extensions.Length == 1 && extensions[0].getRegistryValue() != null &&
                extensions[0].getRegistryValue().intValue() == 2)
            {
                long keyUsage = new CBORDecoder(extensions[0].getCborValue()).readUnsignedInteger();
                if (keyUsage != 0L || !extensions[0].isCritical())
                {
                    encoder.writeInteger(!extensions[0].isCritical() ? keyUsage : (-keyUsage));
                    return;
                }
            }

            // The header counts both slots of each pair, so three extensions give an array length
            // of 6.
            encoder.writeArrayHeader(2 * extensions.Length);
            for (int i = 0; i != extensions.Length; i++)
            {
                C509Extension extension = extensions[i];
                if (extension.getRegistryValue() != null)
                {
                    int registryValue = extension.getRegistryValue().intValue();
                    // Criticality rides on the sign of the registry number: registry 3 critical is
                    // written as -3. Registry 0 could carry no sign, and parseExtension rejects
                    // it.
                    encoder
                        .writeInteger(!extension.isCritical()
                            ? registryValue
                            : (-registryValue));
                    // The stored CBOR value is already a complete item, so it is copied in as is
                    // rather than wrapped in a byte string.
                    encoder.writeEncoded(extension.getCborValue());
                }
                else
                {
                    // An unregistered extension is identified by its OID contents bytes, without
                    // tag or length. Criticality is shown by wrapping the following value byte
                    // string in a one-element array.
                    encoder.writeByteString(C509Oids.toContents(extension.getExtnId()));
                    if (extension.isCritical())
                    {
                        encoder.writeArrayHeader(1);
                    }

                    encoder.writeByteString(extension.getExtnValue());
                }
            }
        }

        public virtual C509Extension getExtension(int index)
        {
            return extensions[index];
        }

        public static C509Extensions fromX509Extensions(Extensions x509Extensions)
        {
            if (x509Extensions == null)
            {
                // A null input gives an empty set, so size() returns 0 rather than throwing.
                return new C509Extensions(new C509Extension[0]);
            }

            ASN1ObjectIdentifier[] extensionOIDs = x509Extensions.getExtensionOIDs();
            C509Extension[] result = new C509Extension[extensionOIDs.Length];
            for (int i = 0; i != extensionOIDs.Length; i++)
            {
                Extension extension = x509Extensions.getExtension(extensionOIDs[i]);
                byte[] octets = extension.getExtnValue().getOctets();
                bool critical = extension.isCritical();
                // getValue returns null for an OID with no registry number, and such an OID goes
                // straight to the raw form.
                Integer value = C509ExtensionType.getValue(extensionOIDs[i]);
                byte[] cborValue = null;
                if (value != null)
                {
                    cborValue = C509ExtensionValueCodec.encodeValue(value.intValue(), octets);
                    // The round-trip check guarantees that toX509Extensions reproduces the
                    // original DER bytes. Any codec output that decodes differently, leaves
                    // trailing data, or fails to decode is dropped in favour of the raw form.
                    if (cborValue != null && !decodesBackTo(value.intValue(), cborValue, octets))
                    {
                        cborValue = null;
                    }
                }

                if (cborValue != null)
                {
                    result[i] = new C509Extension(value, extensionOIDs[i], critical, cborValue, octets);
                }
                else
                {
                    result[i] = new C509Extension(null, extensionOIDs[i], critical, null, octets);
                }
            }

            return new C509Extensions(result);
        }

        [Throws(new string[] { "java.io.IOException" })]
        internal static C509Extensions parse(CBORDecoder decoder)
        {
            int majorType = decoder.peekMajorType();
            // A top-level integer can only be the compact single-extension form. The absolute
            // value is re-encoded as an unsigned CBOR integer so the stored value matches what
            // encodeTo reads back. An input of -5 becomes a critical registry-2 extension with
            // CBOR value 5.
            if (majorType == 0 || majorType == 1)
            {
                long value = decoder.readInteger();
                bool critical = value < 0L;
                long keyUsage = !critical ? value : (-value);
                ByteArrayOutputStream bOut = new ByteArrayOutputStream();
                new CBOREncoder(bOut).writeUnsignedInteger(keyUsage);
                return new C509Extensions(new C509Extension[] { buildRegistered(2, critical, bOut.toByteArray()) });
            }

            int count = decoder.readArrayHeader();
            // An odd length cannot split into (id, value) pairs.
            if ((count & 1) != 0)
            {
                throw new IOException("C509 Extensions array must hold (extensionID, extensionValue) pairs");
            }

            C509Extension[] parsed = new C509Extension[count / 2];
            for (int i = 0; i != parsed.Length; i++)
            {
                parsed[i] = parseExtension(decoder);
            }

            // Rejects a non-canonical encoding: an array with one registry-2 extension that
            // encodeTo would have written as a bare integer. Only the critical-zero case may
            // legitimately appear as an array.
            if (parsed.Length == 1 && parsed[0].getRegistryValue() != null &&
                parsed[0].getRegistryValue().intValue() == 2)
            {
                long keyUsage = new CBORDecoder(parsed[0].getCborValue()).readUnsignedInteger();
                if (keyUsage != 0L || !parsed[0].isCritical())
                {
                    throw new IOException(
                        "single keyUsage extension must use its compacted int encoding");
                }
            }

            return new C509Extensions(parsed);
        }

        /// <summary>
        /// True only if the CBOR value decodes with no trailing data to exactly the DER octets in
        /// octets; decode errors count as a mismatch.
        /// </summary>
        private static bool decodesBackTo(int extensionId, byte[] cborValue, byte[] octets)
        {
            try
            {
                CBORDecoder decoder = new CBORDecoder(cborValue);
                byte[] decoded = C509ExtensionValueCodec.decodeValue(extensionId, decoder);
                decoder.expectEnd();
                return Arrays.areEqual(decoded, octets);
            }
            catch (IOException)
            {
                // Only IOException counts as a mismatch; other exception types thrown by the codec
                // propagate to the caller.
                return false;
            }
        }

        [Throws(new string[] { "java.io.IOException" })]
        private static C509Extension buildRegistered(int extensionId, bool critical, byte[] cborValue)
        {
            // An unknown registry number cannot be mapped back to an OID, so decoding fails rather
            // than inventing one.
            ASN1ObjectIdentifier oid = C509ExtensionType.getOID(extensionId);
            if (oid == null)
            {
                throw new IOException("unknown C509 extension value: " + extensionId);
            }

            // The DER octets are derived from the CBOR value so both forms are held. expectEnd
            // rejects a value with bytes left after the decoded item.
            CBORDecoder decoder = new CBORDecoder(cborValue);
            byte[] decoded = C509ExtensionValueCodec.decodeValue(extensionId, decoder);
            decoder.expectEnd();
            return new C509Extension(Integers.valueOf(extensionId), oid, critical, cborValue, decoded);
        }

        internal C509Extensions(C509Extension[] entries)
        {
            extensions = entries;
        }

        [Throws(new string[] { "java.io.IOException" })]
        private static C509Extension parseExtension(CBORDecoder decoder)
        {
            int majorType = decoder.peekMajorType();
            if (majorType == 0 || majorType == 1)
            {
                // The sign of the id gives criticality and its magnitude the registry number. The
                // value that follows is read as one raw CBOR item and handed to buildRegistered.
                int value = decoder.readInt();
                bool critical = value < 0;
                int extensionId = !critical ? value : (-value);
                if (extensionId == 0)
                {
                    throw new IOException("C509 extensionID cannot be 0");
                }

                return buildRegistered(extensionId, critical, decoder.readEncodedItem());
            }

            if (majorType == 2)
            {
                ASN1ObjectIdentifier oid =
                    C509Oids.fromContents(decoder.readByteString());
                bool critical = false;
                // An array in the value slot marks the extension as critical, matching how
                // encodeTo wraps the octets.
                if (decoder.peekMajorType() == 4)
                {
                    int count = decoder.readArrayHeader();
                    if (count != 1)
                    {
                        throw new IOException(
                            "C509 critical extension array must hold exactly one byte string");
                    }

                    critical = true;
                    return new C509Extension(null, oid, critical, null,
                        decoder.readByteString());
                }

                return new C509Extension(null, oid, critical, null,
                    decoder.readByteString());
            }

            // Only integers (registered) and byte strings (OID contents) can start an extension.
            throw new IOException("C509 extensionID expected, found major type " + majorType);
        }
    }
}
