using java.io;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.util;

namespace org.bouncycastle.cert.plants
{
    /// <summary>
    /// Builds the byte string a cosigner signs for a subtree: label, cosigner name, a 64-bit value,
    /// log name, start, end, and then the root hash.
    /// </summary>
    public sealed class MTCCosignedMessage : Object
    {
        /// <summary>
        /// A fixed label whose bytes are written first, ending in a newline and a zero byte.
        /// </summary>
        private static readonly byte[] SUBTREE_LABEL = new byte[]
        {
            115, 117, 98, 116, 114, 101, 101, 47, 118, 49,
            10, 0
        };

        private static readonly byte[] OID_PREFIX = Strings.toByteArray("oid/1.3.6.1.4.1.");

        private MTCCosignedMessage()
        {
        }

        public static byte[] encode(MTCLog mtcl, byte[] barr1, byte[] barr2)
        {
            // Overloads without an explicit 64-bit value write zero in that slot.
            return encode(mtcl.getLogId(), 0L, mtcl.getStart(), mtcl.getEnd(), barr1, barr2);
        }

        public static byte[] encode(MTCLog mtcl, long l, byte[] barr1, byte[] barr2)
        {
            return encode(mtcl.getLogId(), l, mtcl.getStart(), mtcl.getEnd(), barr1, barr2);
        }

        public static byte[] encode(byte[] barr1, long l1, long l2, byte[] barr2, byte[] barr3)
        {
            return encode(barr1, 0L, l1, l2, barr2, barr3);
        }

        /// <summary>
        /// Renders relative OID contents as the ASCII text "oid/1.3.6.1.4.1." followed by the
        /// dotted id, so the names are compared as text rather than as DER.
        /// </summary>
        private static byte[] asciiName(byte[] barr)
        {
            string id = ASN1RelativeOID.fromContents(barr).getId();
            byte[] byteArray = Strings.toByteArray(id);
            byte[] array = new byte[OID_PREFIX.Length + byteArray.Length];
            java.lang.System.arraycopy(OID_PREFIX, 0, array, 0, OID_PREFIX.Length);
            java.lang.System.arraycopy(byteArray, 0, array, OID_PREFIX.Length, byteArray.Length);
            return array;
        }

        public static byte[] encode(byte[] barr1, long l1, long l2, long l3, byte[] barr2, byte[] barr3)
        {
            // barr3 is named first in the output, ahead of the log id barr1, even though it is the
            // last parameter.
            byte[] arr = asciiName(barr3);
            byte[] arr2 = asciiName(barr1);
            ByteArrayOutputStream byteArrayOutputStream = new ByteArrayOutputStream();
            ((OutputStream)byteArrayOutputStream).write(SUBTREE_LABEL);
            writeOpaque1(byteArrayOutputStream, arr);
            writeUint64(byteArrayOutputStream, l1);
            writeOpaque1(byteArrayOutputStream, arr2);
            writeUint64(byteArrayOutputStream, l2);
            writeUint64(byteArrayOutputStream, l3);
            ((OutputStream)byteArrayOutputStream).write(barr2);
            return byteArrayOutputStream.toByteArray();
        }

        private static void writeUint64(ByteArrayOutputStream baos, long l)
        {
            // Big-endian. All 64 bits are written, so a negative long comes out as its
            // two's-complement bit pattern.
            baos.write((int)(sbyte)(l >> 56));
            baos.write((int)(sbyte)(l >> 48));
            baos.write((int)(sbyte)(l >> 40));
            baos.write((int)(sbyte)(l >> 32));
            baos.write((int)(sbyte)(l >> 24));
            baos.write((int)(sbyte)(l >> 16));
            baos.write((int)(sbyte)(l >> 8));
            baos.write((int)(sbyte)l);
        }

        private static void writeOpaque1(ByteArrayOutputStream baos, byte[] barr)
        {
            // Length must fit the one-byte prefix and cannot be empty.
            if (barr.Length < 1 || barr.Length > 255)
            {
                throw new IllegalArgumentException("opaque<1..255> length must be 1..255 bytes, got " + barr.Length);
            }

            baos.write(barr.Length);
            baos.write(barr, 0, barr.Length);
        }
    }
}
