/*
 * Pairs an X500Name with its C509 CBOR encoding, and equality and hashing use only those bytes.
 * fromX500Name builds the encoding. A name with one single-valued attribute of registry type 1
 * holding a UTF8String becomes bare SpecialText; any other name becomes an array of (type, value)
 * pairs, and multi-valued RDNs are refused. parse and getInstance keep the exact CBOR bytes read
 * and rebuild an X500Name from them. SpecialText maps strings in three ways: lowercase even-length
 * hex becomes a byte string, dash-separated uppercase EUI-64 text becomes tag 48 over 6 or 8
 * bytes, and anything else stays a text string.
 */
#nullable disable
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.x500;
using org.bouncycastle.util;
using org.bouncycastle.util.encoders;
using ByteCodeHelper = IKVM.Runtime.ByteCodeHelper;
using IOException = java.io.IOException;
using ByteArrayOutputStream = java.io.ByteArrayOutputStream;
using Integer = java.lang.Integer;
using RuntimeException = java.lang.RuntimeException;
using StringBuffer = java.lang.StringBuffer;
using Throws = IKVM.Attributes.ThrowsAttribute;

namespace org.bouncycastle.cbor.c509
{
    public class C509Name : java.lang.Object
    {
        /// <summary>
        /// For a parsed name this X500Name is rebuilt from CBOR, so its string types follow the
        /// sign rules in readAttribute rather than any original certificate.
        /// </summary>
        public virtual X500Name toX500Name()
        {
            return x500Name;
        }

        [Throws(new string[] { "java.io.IOException" })]
        internal virtual void encodeTo(CBOREncoder encoder)
        {
            encoder.writeEncoded(encoded);
        }

        public static C509Name fromX500Name(X500Name name)
        {
            byte[] nameEncoding;
            C509Name result;
            try
            {
                nameEncoding = encodeX500Name(name);
                result = new C509Name(nameEncoding, name);
            }
            catch (IOException ex)
            {
                // The encoding failure surfaces as an unchecked IllegalArgumentException, since
                // fromX500Name declares no IOException.
                throw Exceptions.illegalArgumentException(
                    "unable to encode name: " + ex.getMessage(),
                    ex);
            }

            return result;
        }

        [Throws(new string[] { "java.io.IOException" })]
        internal static C509Name parse(CBORDecoder decoder)
        {
            // readEncodedItem captures the item's exact bytes, and encodeTo later writes those
            // same bytes back unchanged.
            byte[] encoding = decoder.readEncodedItem();
            return new C509Name(encoding, toX500Name(encoding));
        }

        /// <summary>
        /// Accepts only digits and uppercase A to F, returning -1 otherwise. For example, 'B' gives
        /// 11 and 'b' gives -1, matching the uppercase output of formatEUI.
        /// </summary>
        private static int hexUpper(char ch)
        {
            int code = ch;
            if (code >= 48 && code <= 57)
            {
                return code - 48;
            }

            if (code >= 65 && code <= 70)
            {
                return code - 65 + 10;
            }

            return -1;
        }

        /// <summary>
        /// Requires an even length of at least 2 using only digits and lowercase a to f. This
        /// matches the lowercase hex that readSpecialText produces, so "12ab" round-trips through
        /// the bytes 0x12 0xAB.
        /// </summary>
        private static bool isHexString(string text)
        {
            int length = text.Length;
            if (length < 2 || (length & 1) != 0)
            {
                return false;
            }

            for (int i = 0; i != length; i++)
            {
                int code = text[i];
                if (code < 48 || code > 57)
                {
                    if (code < 97 || code > 102)
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Expects exactly 23 characters: eight uppercase hex pairs with '-' after each of the
        /// first seven, at offsets 2, 5 and so on up to 20. Any deviation returns null so the text
        /// stays a text string.
        /// </summary>
        private static byte[] parseEUI64(string text)
        {
            if (text.Length != 23)
            {
                return null;
            }

            byte[] eui = new byte[8];
            for (int i = 0; i != 8; i++)
            {
                int pos = i * 3;
                if (i != 7 && text[pos + 2] != '-')
                {
                    return null;
                }

                int high = hexUpper(text[pos]);
                int low = hexUpper(text[pos + 1]);
                if (high < 0 || low < 0)
                {
                    return null;
                }

                eui[i] = (byte) (high << 4 | low);
            }

            // Middle bytes FF FE mark a 6-byte MAC expanded to EUI-64, so they are dropped. For
            // example, "01-23-45-FF-FE-67-89-AB" becomes 01 23 45 67 89 AB, and readSpecialText
            // reinserts the two bytes.
            if (eui[3] == 0xFF && eui[4] == 0xFE)
            {
                byte[] mac = new byte[6];
                System.Array.Copy(eui, 0, mac, 0, 3);
                System.Array.Copy(eui, 5, mac, 3, 3);
                return mac;
            }

            return eui;
        }

        /// <summary>
        /// Produces uppercase pairs joined by '-', so eight bytes give the 23-character shape
        /// parseEUI64 accepts.
        /// </summary>
        private static string formatEUI(byte[] eui)
        {
            var stringBuffer = new StringBuffer(23);
            for (int i = 0; i != eui.Length; i++)
            {
                if (i != 0)
                {
                    stringBuffer.append('-');
                }

                stringBuffer.append(Strings.toUpperCase(Hex.toHexString(eui, i, 1)));
            }

            return stringBuffer.toString();
        }

        [Throws(new string[] { "java.io.IOException" })]
        private static byte[] encodeX500Name(X500Name name)
        {
            RDN[] rdns = name.getRDNs();
            var bOut = new ByteArrayOutputStream();
            var encoder = new CBOREncoder(bOut);
            // This compact form must match the non-array branch of toX500Name, which rebuilds
            // exactly one type-1 UTF8String attribute.
            if (rdns.Length == 1 && !rdns[0].isMultiValued())
            {
                AttributeTypeAndValue first = rdns[0].getFirst();
                Integer value = C509AttributeType.getValue(first.getType());
                if (value != null && value.intValue() == 1 &&
                    first.getValue() is ASN1UTF8String)
                {
                    writeSpecialText(encoder, ((ASN1UTF8String) first.getValue()).getString());
                    return bOut.toByteArray();
                }
            }

            // Every RDN is checked before the header is written, so a multi-valued RDN fails
            // without leaving a partial array in the output.
            int count = 0;
            for (int i = 0; i != rdns.Length; i++)
            {
                if (rdns[i].isMultiValued())
                {
                    throw new IOException(
                        "RelativeDistinguishedName with more than one AttributeTypeAndValue is not supported");
                }

                count += 2;
            }

            encoder.writeArrayHeader(count);
            for (int j = 0; j != rdns.Length; j++)
            {
                AttributeTypeAndValue attribute = rdns[j].getFirst();
                writeAttribute(encoder, attribute);
            }

            return bOut.toByteArray();
        }

        [Throws(new string[] { "java.io.IOException" })]
        private static X500Name toX500Name(byte[] encoding)
        {
            // Anything other than an array is the compact form: a single SpecialText taken as a
            // type-1 UTF8String attribute.
            var decoder = new CBORDecoder(encoding);
            int majorType = decoder.peekMajorType();
            string name;
            if (majorType != 4)
            {
                name = readSpecialText(decoder);
                decoder.expectEnd();
                return buildX500Name(new AttributeTypeAndValue[]
                {
                    new AttributeTypeAndValue(C509AttributeType.getOID(1),
                        new DERUTF8String(name))
                });
            }

            int count = decoder.readArrayHeader();
            // An odd length cannot split into (type, value) pairs.
            if ((count & 1) != 0)
            {
                throw new IOException("C509 Name array must hold (attributeType, attributeValue) pairs");
            }

            AttributeTypeAndValue[] attributes =
                new AttributeTypeAndValue[count / 2];
            for (int i = 0; i != attributes.Length; i++)
            {
                attributes[i] = readAttribute(decoder);
            }

            decoder.expectEnd();
            return buildX500Name(attributes);
        }

        private C509Name(byte[] encoding, X500Name name)
        {
            encoded = encoding;
            x500Name = name;
        }

        [Throws(new string[] { "java.io.IOException" })]
        internal static string readSpecialText(CBORDecoder decoder)
        {
            // A text string is returned as is, and a byte string becomes lowercase hex. Tag 48
            // holds a MAC or EUI-64 address, and every other major type or tag is an error. An
            // empty byte string is refused because writeSpecialText never produces one, since
            // isHexString needs at least two characters.
            int majorType = decoder.peekMajorType();
            if (majorType == 3)
            {
                return decoder.readTextString();
            }

            if (majorType == 2)
            {
                byte[] bytes = decoder.readByteString();
                if (bytes.Length == 0)
                {
                    throw new IOException("C509 SpecialText byte string cannot be empty");
                }

                return Hex.toHexString(bytes);
            }

            if (majorType == 6)
            {
                long tag = decoder.readTag();
                if (tag != 48)
                {
                    throw new IOException(
                        "C509 SpecialText with unsupported tag " + tag);
                }

                byte[] mac = decoder.readByteString();
                // A 6-byte address is widened to eight bytes by inserting FF FE after the third
                // byte, reversing the collapse in parseEUI64.
                if (mac.Length == 6)
                {
                    return formatEUI(new byte[]
                    {
                        mac[0], mac[1], mac[2],
                        0xFF, 0xFE, mac[3], mac[4], mac[5]
                    });
                }

                if (mac.Length == 8)
                {
                    return formatEUI(mac);
                }

                throw new IOException("C509 tagged MAC address must hold 6 or 8 octets");
            }

            throw new IOException("C509 SpecialText expected, found major type " + majorType);
        }

        [Throws(new string[] { "java.io.IOException" })]
        internal static void writeSpecialText(CBOREncoder encoder, string text)
        {
            // Each branch picks a form whose decoding in readSpecialText yields the same string.
            // Text that fits neither pattern is kept as a plain text string.
            if (isHexString(text))
            {
                encoder.writeByteString(Hex.decodeStrict(text));
                return;
            }

            byte[] eui = parseEUI64(text);
            if (eui != null)
            {
                encoder.writeTag(48L);
                encoder.writeByteString(eui);
                return;
            }

            encoder.writeTextString(text);
        }

        [Throws(new string[] { "java.io.IOException" })]
        private static AttributeTypeAndValue readAttribute(CBORDecoder decoder)
        {
            // For an integer type, the sign selects the string type: negative gives
            // PrintableString and non-negative gives UTF8String. Types flagged always-IA5String
            // must be non-negative and become IA5String. For example, -4 gives type 4 as a
            // PrintableString, unless type 4 is always-IA5, in which case it is an error.
            int majorType = decoder.peekMajorType();
            if (majorType == 0 || majorType == 1)
            {
                int value = decoder.readInt();
                int attributeType = ((value >= 0) ? value : (-value));
                ASN1ObjectIdentifier oid = C509AttributeType.getOID(attributeType);
                if (oid == null)
                {
                    throw new IOException("unknown C509 RDN attribute value: " + attributeType);
                }

                string name = readSpecialText(decoder);
                ASN1Primitive primitive;
                if (C509AttributeType.isAlwaysIA5String(attributeType))
                {
                    if (value < 0)
                    {
                        throw new IOException("C509 RDN attribute " + attributeType +
                                              " is always IA5String and must be non-negative");
                    }

                    primitive = new DERIA5String(name);
                }
                else if (value < 0)
                {
                    primitive = new DERPrintableString(name);
                }
                else
                {
                    primitive = new DERUTF8String(name);
                }

                return new AttributeTypeAndValue(oid, primitive);
            }

            // The generic form holds the OID contents followed by the DER encoding of the value,
            // both as byte strings.
            if (majorType == 2)
            {
                ASN1ObjectIdentifier oid = C509Oids.fromContents(decoder.readByteString());
                byte[] encoding = decoder.readByteString();
                try
                {
                    return new AttributeTypeAndValue(oid, ASN1Primitive.fromByteArray(encoding));
                }
                catch (System.Exception ex)
                {
                    // Runtime exceptions from DER parsing are reported as IOException. Exceptions
                    // that do not map to a RuntimeException are rethrown unchanged.
                    RuntimeException mapped =
                        ByteCodeHelper.MapException<RuntimeException>(ex, ByteCodeHelper.MapFlags.None);
                    if (mapped == null)
                    {
                        throw;
                    }

                    throw Exceptions.ioException("malformed C509 RDN attribute value", mapped);
                }
            }

            throw new IOException(
                "C509 RDN attribute type expected, found major type " + majorType);
        }

        [Throws(new string[] { "java.io.IOException" })]
        private static void writeAttribute(CBOREncoder encoder, AttributeTypeAndValue attribute)
        {
            // The integer form is used only when readAttribute would rebuild the same string type;
            // every other value falls back to OID plus DER. A PrintableString under type 0 cannot
            // use -0, so it also takes the fallback.
            Integer value = C509AttributeType.getValue(attribute.getType());
            ASN1Encodable attributeValue = attribute.getValue();
            if (value != null)
            {
                int attributeType = value.intValue();
                if (C509AttributeType.isAlwaysIA5String(attributeType))
                {
                    if (attributeValue is ASN1IA5String)
                    {
                        encoder.writeInteger(attributeType);
                        writeSpecialText(encoder, ((ASN1IA5String) attributeValue).getString());
                        return;
                    }
                }
                else
                {
                    if (attributeValue is ASN1UTF8String)
                    {
                        encoder.writeInteger(attributeType);
                        writeSpecialText(encoder, ((ASN1UTF8String) attributeValue).getString());
                        return;
                    }

                    if (attributeValue is ASN1PrintableString && attributeType > 0)
                    {
                        encoder.writeInteger(-attributeType);
                        writeSpecialText(encoder, ((ASN1PrintableString) attributeValue).getString());
                        return;
                    }
                }
            }

            encoder.writeByteString(C509Oids.toContents(attribute.getType()));
            encoder.writeByteString(attributeValue.toASN1Primitive().getEncoded("DER"));
        }

        /// <summary>
        /// Each attribute gets its own single-valued RDN, in the order read.
        /// </summary>
        private static X500Name buildX500Name(AttributeTypeAndValue[] attributes)
        {
            RDN[] rdns = new RDN[attributes.Length];
            for (int i = 0; i != attributes.Length; i++)
            {
                rdns[i] = new RDN(attributes[i]);
            }

            return new X500Name(rdns);
        }

        [Throws(new string[] { "java.io.IOException" })]
        public static C509Name getInstance(byte[] encoding)
        {
            // The whole input must be exactly one name; trailing bytes are rejected.
            var decoder = new CBORDecoder(encoding);
            C509Name name = parse(decoder);
            decoder.expectEnd();
            return name;
        }

        public virtual byte[] getEncoded()
        {
            // A copy is returned so callers cannot alter the bytes that equality and encodeTo rely
            // on.
            return Arrays.clone(encoded);
        }

        public override bool equals(object obj)
        {
            if (obj == this)
            {
                return true;
            }

            if (!(obj is C509Name))
            {
                return false;
            }

            // Only the CBOR bytes are compared, so two names with the same attributes but
            // different string types are unequal.
            return Arrays.areEqual(encoded, ((C509Name) obj).encoded);
        }

        public override int hashCode()
        {
            return Arrays.hashCode(encoded);
        }

        private readonly byte[] encoded;
        private readonly X500Name x500Name;
    }
}
