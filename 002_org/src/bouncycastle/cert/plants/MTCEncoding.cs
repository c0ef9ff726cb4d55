/*
 * Big-endian helpers for the 16- and 48-bit unsigned integers used in the MTC wire formats. The
 * readers throw IOException on short input, and the 48-bit writer rejects values outside
 * 0..2^48−1.
 */
using java.io;
using java.lang;

namespace org.bouncycastle.cert.plants
{

    internal class MTCEncoding : Object
    {
        internal static int readUint16(ByteArrayInputStream input)
        {
            int high = input.read();
            int low = input.read();
            // read returns −1 at end of stream, so the OR is negative when either byte is missing.
            if ((high | low) < 0)
            {
                throw new IOException("Truncated uint16");
            }

            return (high << 8) | low;
        }

        /// <summary>
        /// No range check is made: only the low 16 bits are written, so 65536 encodes as 00 00.
        /// </summary>
        internal static void writeUint16(ByteArrayOutputStream output, int value)
        {
            output.write((int)(sbyte)(value >> 8));
            output.write((int)(sbyte)value);
        }

        internal static void writeUint48(ByteArrayOutputStream output, long value)
        {
            if (value < 0 || value > 281474976710655L)
            {
                throw new IllegalArgumentException("uint48 out of range: " + value);
            }

            output.write((int)(sbyte)(value >> 40));
            output.write((int)(sbyte)(value >> 32));
            output.write((int)(sbyte)(value >> 24));
            output.write((int)(sbyte)(value >> 16));
            output.write((int)(sbyte)(value >> 8));
            output.write((int)(sbyte)value);
        }

        internal static long readUint48(ByteArrayInputStream input)
        {
            byte[] bytes = new byte[6];
            // Fewer than 6 bytes returned means the input ended early.
            if (input.read(bytes) != 6)
            {
                throw new IOException("Truncated uint48");
            }

            // Assembled with the most significant byte first; the bytes 00 00 00 00 01 00 give
            // 256.
            return ((long)(bytes[0] & 0xFF) << 40) | ((long)(bytes[1] & 0xFF) << 32) | ((long)(bytes[2] & 0xFF) << 24) | ((long)(bytes[3] & 0xFF) << 16) | ((long)(bytes[4] & 0xFF) << 8) | (long)(bytes[5] & 0xFF);
        }

        internal MTCEncoding()
        {
        }
    }

}
