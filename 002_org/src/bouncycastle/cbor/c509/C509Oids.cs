/*
 * Converts an ASN1ObjectIdentifier to and from its bare DER contents octets, with no tag or
 * length, as C509 carries OIDs in byte strings.
 */
#nullable disable
using org.bouncycastle.asn1;
using org.bouncycastle.util;
using ByteCodeHelper = IKVM.Runtime.ByteCodeHelper;
using IOException = java.io.IOException;
using RuntimeException = java.lang.RuntimeException;
using Throws = IKVM.Attributes.ThrowsAttribute;

namespace org.bouncycastle.cbor.c509
{
    internal class C509Oids : java.lang.Object
    {
        internal static byte[] toContents(ASN1ObjectIdentifier oid)
        {
            byte[] encoded;
            try
            {
                encoded = oid.getEncoded();
            }
            catch (IOException ex)
            {
                // The encoding failure surfaces as an unchecked IllegalStateException, because
                // toContents declares no IOException.
                throw Exceptions.illegalStateException(
                    "unable to encode OID: " + ex.getMessage(), ex);
            }

            // Skips the tag byte and then the length. A short-form length uses one octet, while a
            // long-form byte 0x80+n is followed by n more. For example, 200 content bytes encode
            // as 06 81 C8, giving lengthOctets 2 and copying from index 3.
            int lengthOctets = 1;
            int lengthByte = encoded[1];
            if (lengthByte > 128)
            {
                lengthOctets += lengthByte - 128;
            }

            return Arrays.copyOfRange(encoded, 1 + lengthOctets, encoded.Length);
        }

        [Throws(new string[] { "java.io.IOException" })]
        internal static ASN1ObjectIdentifier fromContents(byte[] contents)
        {
            // Empty contents are rejected before ASN1ObjectIdentifier sees them.
            if (contents.Length < 1)
            {
                throw new IOException("CBOR OID content is empty");
            }

            try
            {
                return ASN1ObjectIdentifier.fromContents(contents);
            }
            catch (System.Exception ex)
            {
                // Runtime exceptions from OID parsing become IOException so callers see one
                // failure type.
                RuntimeException mapped =
                    ByteCodeHelper.MapException<RuntimeException>(ex, ByteCodeHelper.MapFlags.None);
                if (mapped == null)
                {
                    throw;
                }

                throw Exceptions.ioException("malformed CBOR OID content", mapped);
            }
        }

        private C509Oids()
        {
        }
    }
}
