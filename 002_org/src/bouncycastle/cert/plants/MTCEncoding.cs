using java.io;
using java.lang;

namespace org.bouncycastle.cert.plants
{

    /// <summary>
    /// Big-endian fixed-width integer helpers for the MTC wire format.
    /// </summary>
    internal class MTCEncoding : Object
    {
        internal static int readUint16(ByteArrayInputStream bais)
        {
            int num = bais.read();
            int num2 = bais.read();
            // read returns -1 at end of stream, so OR-ing the two results is negative if either
            // byte is missing.
            if ((num | num2) < 0)
            {
                throw new IOException("Truncated uint16");
            }

            return (num << 8) | num2;
        }

        internal static void writeUint16(ByteArrayOutputStream baos, int i)
        {
            // Only the low 16 bits are written. Callers must range-check values first, because
            // larger values are silently truncated.
            baos.write((int)(sbyte)(i >> 8));
            baos.write((int)(sbyte)i);
        }

        internal static void writeUint48(ByteArrayOutputStream baos, long l)
        {
            // 281474976710655 is 2^48 - 1.
            if (l < 0 || l > 281474976710655L)
            {
                throw new IllegalArgumentException("uint48 out of range: " + l);
            }

            baos.write((int)(sbyte)(l >> 40));
            baos.write((int)(sbyte)(l >> 32));
            baos.write((int)(sbyte)(l >> 24));
            baos.write((int)(sbyte)(l >> 16));
            baos.write((int)(sbyte)(l >> 8));
            baos.write((int)(sbyte)l);
        }

        internal static long readUint48(ByteArrayInputStream bais)
        {
            byte[] array = new byte[6];
            // A single read call is enough here, because a ByteArrayInputStream returns all the
            // bytes it has up to the requested count.
            if (bais.read(array) != 6)
            {
                throw new IOException("Truncated uint48");
            }

            return ((long)(array[0] & 0xFF) << 40) | ((long)(array[1] & 0xFF) << 32) | ((long)(array[2] & 0xFF) << 24) | ((long)(array[3] & 0xFF) << 16) | ((long)(array[4] & 0xFF) << 8) | (long)(array[5] & 0xFF);
        }

        internal MTCEncoding()
        {
        }
    }

}
