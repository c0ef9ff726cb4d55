/*
 * Builds the byte string that a cosigner signs for a subtree of an issuance log. Every public
 * overload funnels into the six-argument encode. A timestamp of 0 is used when none is given, and
 * the log ID, start and end come from an MTCLog when one is passed. The output is a fixed label,
 * the cosigner name, a 64-bit timestamp, the log name, the start and end indices, and then the raw
 * subtree hash. Each name carries a one-byte length.
 */
using java.io;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.util;

namespace org.bouncycastle.cert.plants
{
    public sealed class MTCCosignedMessage : Object
    {
        /// <summary>
        /// Fixed label bytes written at the very start of every message.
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

        public static byte[] encode(MTCLog log, byte[] subtreeHash, byte[] cosignerId)
        {
            return encode(log.getLogId(), 0L, log.getStart(), log.getEnd(), subtreeHash, cosignerId);
        }

        public static byte[] encode(MTCLog log, long timestamp, byte[] subtreeHash, byte[] cosignerId)
        {
            return encode(log.getLogId(), timestamp, log.getStart(), log.getEnd(), subtreeHash, cosignerId);
        }

        public static byte[] encode(byte[] logId, long start, long end, byte[] subtreeHash, byte[] cosignerId)
        {
            return encode(logId, 0L, start, end, subtreeHash, cosignerId);
        }

        /// <summary>
        /// Parses the bytes as the contents of a relative OID and puts OID_PREFIX before its dotted
        /// text. For example, a relative OID of 5.6 becomes the ASCII text oid/1.3.6.1.4.1.5.6.
        /// </summary>
        private static byte[] asciiName(byte[] trustAnchorId)
        {
            string id = ASN1RelativeOID.fromContents(trustAnchorId).getId();
            byte[] dottedBytes = Strings.toByteArray(id);
            byte[] name = new byte[OID_PREFIX.Length + dottedBytes.Length];
            java.lang.System.arraycopy(OID_PREFIX, 0, name, 0, OID_PREFIX.Length);
            java.lang.System.arraycopy(dottedBytes, 0, name, OID_PREFIX.Length, dottedBytes.Length);
            return name;
        }

        public static byte[] encode(byte[] logId, long timestamp, long start, long end, byte[] subtreeHash, byte[] cosignerId)
        {
            // cosignerId is named first in the output, ahead of logId, even though it is the
            // last parameter.
            byte[] cosignerName = asciiName(cosignerId);
            byte[] logOrigin = asciiName(logId);
            ByteArrayOutputStream output = new ByteArrayOutputStream();
            ((OutputStream)output).write(SUBTREE_LABEL);
            writeOpaque1(output, cosignerName);
            writeUint64(output, timestamp);
            writeOpaque1(output, logOrigin);
            writeUint64(output, start);
            writeUint64(output, end);
            ((OutputStream)output).write(subtreeHash);
            return output.toByteArray();
        }

        /// <summary>
        /// Big-endian, with the most significant byte first; each write keeps only the low 8 bits
        /// of its argument.
        /// </summary>
        private static void writeUint64(ByteArrayOutputStream baos, long value)
        {
            baos.write((int)(sbyte)(value >> 56));
            baos.write((int)(sbyte)(value >> 48));
            baos.write((int)(sbyte)(value >> 40));
            baos.write((int)(sbyte)(value >> 32));
            baos.write((int)(sbyte)(value >> 24));
            baos.write((int)(sbyte)(value >> 16));
            baos.write((int)(sbyte)(value >> 8));
            baos.write((int)(sbyte)value);
        }

        private static void writeOpaque1(ByteArrayOutputStream baos, byte[] data)
        {
            // An empty name, or one too long for a one-byte length, is rejected rather than
            // truncated.
            if (data.Length < 1 || data.Length > 255)
            {
                throw new IllegalArgumentException("opaque<1..255> length must be 1..255 bytes, got " + data.Length);
            }

            baos.write(data.Length);
            baos.write(data, 0, data.Length);
        }
    }
}
