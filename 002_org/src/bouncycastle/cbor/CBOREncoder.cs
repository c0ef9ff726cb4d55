/*
 * Writes CBOR item headers and simple items straight to an output stream, always choosing the
 * shortest argument form, so integers, strings, arrays, maps, tags and the four simple values come
 * out in the shape CBORDecoder accepts. Every header goes through writeArgument, which emits 1, 2,
 * 3, 5 or 9 bytes depending on the argument's size. Array and map headers only announce a count:
 * the caller must then write exactly that many items or key-value pairs, with map keys already in
 * the byte-wise order the decoder checks. The encoder keeps no state besides the stream.
 */
using org.bouncycastle.util;

namespace org.bouncycastle.cbor
{
    /// <summary>An encoder for CBOR item headers.</summary>
    /// <remarks>
    /// An encoder for CBOR item headers. This is not a general encoder, in particular it
    /// does not support indefinite-length items and the only supported floating-point
    /// representation is the IEEE 754 double-precision float.
    /// </remarks>
    public class CBOREncoder
    {
        private readonly java.io.OutputStream @out;

        /// <exception cref="java.io.IOException"/>
        public virtual void writeArrayHeader(int count)
        {
            if (count < 0)
            {
                throw new java.lang.IllegalArgumentException("'count' cannot be negative");
            }
            // count is non-negative here, so writeArgument takes one of its non-negative branches.
            writeArgument(CBORType.ARRAY, count);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeByteString(byte[] data)
        {
            writeByteString(data, 0, data.Length);
        }

        public CBOREncoder(java.io.OutputStream output)
        {
            if (output == null)
            {
                throw new java.lang.NullPointerException("'out' cannot be null");
            }
            this.@out = output;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeNull()
        {
            // 0xf6 is major type 7 with additional information 22, which is null.
            @out.write(0xf6);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeInteger(long value)
        {
            // For example -500 becomes -1 - (-500) = 499 and is written as 0x39 0x01 0xF3.
            // long.MinValue maps to long.MaxValue, so nothing overflows.
            if (value < 0L)
            {
                // CBOR negative integers represent -1 - n for an n >= 0.
                writeArgument(CBORType.NEGATIVE_INTEGER, -1L - value);
            }
            else
            {
                writeArgument(CBORType.UNSIGNED_INTEGER, value);
            }
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeUnsignedInteger(long value)
        {
            if (value < 0L)
            {
                throw new java.lang.IllegalArgumentException("'value' cannot be negative");
            }
            writeArgument(CBORType.UNSIGNED_INTEGER, value);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeEncoded(byte[] encoded)
        {
            // The bytes are written as given, without any check. They must already form one
            // well-formed item for the output to decode.
            @out.write(encoded);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeUndefined()
        {
            // 0xf7 is major type 7 with additional information 23, which is undefined.
            @out.write(0xf7);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeBoolean(bool value)
        {
            int bit = value ? 1 : 0;
            // 0xf4 and 0xf5 are the simple values 20 (false) and 21 (true).
            @out.write(bit == 0 ? 0xf4 : 0xf5);
        }

        /// <exception cref="java.io.IOException"/>
        private void writeArgument(int type, long arg)
        {
            // Moves the major type into the top three bits, so 4 becomes 0x80.
            int majorType = type << 5;
            if (arg >= 0L && arg < 24L)
            {
                // For example, an array of 3 becomes the single byte 0x83.
                @out.write(majorType | ((int)arg));
            }
            else
            {
                if (arg >= 0L && arg < 256L)
                {
                    // For example, 100 as an unsigned integer is written as 0x18 0x64.
                    @out.write(majorType | 24);
                    @out.write((int)arg);
                }
                else
                {
                    if (arg >= 0L && arg < 65536L)
                    {
                        // For example, 500 is written as 0x19 0x01 0xF4.
                        @out.write(majorType | 25);
                        @out.write((int)(((uint)arg) >> 8));
                        @out.write(((int)arg) & 0xff);
                    }
                    else
                    {
                        if (arg >= 0L && arg < 4294967296L)
                        {
                            @out.write(majorType | 26);
                            @out.write((int)(((uint)arg) >> 24));
                            @out.write(((int)(((uint)arg) >> 16)) & 0xff);
                            @out.write(((int)(((uint)arg) >> 8)) & 0xff);
                            @out.write(((int)arg) & 0xff);
                        }
                        else
                        {
                            // all remaining non-negative long values
                            @out.write(majorType | 27);
                            // Negative arguments, which come from writeInteger(BigInteger) for
                            // magnitudes of 2^63 or more, skip every earlier branch and land here.
                            // Their 64 bits are written big-endian, and the decoder reads them
                            // back as the unsigned value.
                            for (int shift = 56; shift >= 0; shift -= 8)
                            {
                                @out.write((int)(((ulong)arg) >> shift) & 0xff);
                            }
                        }
                    }
                }
            }
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeByteString(byte[] data, int offset, int length)
        {
            // Written this way so that offset + length cannot overflow.
            if (offset < 0 || length < 0 || offset > data.Length - length)
            {
                throw new java.lang.IllegalArgumentException("invalid offset and/or length specified");
            }
            // The header carries the byte count, and the raw content follows it.
            writeArgument(CBORType.BYTE_STRING, length);
            @out.write(data, offset, length);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeInteger(java.math.BigInteger value)
        {
            java.math.BigInteger magnitude = value;
            int majorType = CBORType.UNSIGNED_INTEGER;
            if (value.signum() < 0)
            {
                majorType = CBORType.NEGATIVE_INTEGER;
                // -1 - value, e.g. -10 gives a magnitude of 9.
                magnitude = value.negate().subtract(java.math.BigInteger.valueOf(1L));
            }
            // Rejects magnitudes of 2^64 or more, which would need more than the 8-octet argument.
            if (magnitude.bitLength() > 64)
            {
                throw new java.lang.IllegalArgumentException("'value' outside the range CBOR integers can represent");
            }
            // longValue keeps the low 64 bits, so a magnitude of 2^64 - 1 becomes -1, and
            // writeArgument then writes 0x1B followed by eight 0xFF bytes.
            writeArgument(majorType, magnitude.longValue());
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeTextString(string text)
        {
            byte[] utf8 = Strings.toUTF8ByteArray(text);
            // The length is the UTF-8 byte count, not the character count. For example, "é" is 2
            // bytes and gets the header 0x62.
            writeArgument(CBORType.TEXT_STRING, utf8.Length);
            @out.write(utf8);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeMapHeader(int count)
        {
            if (count < 0)
            {
                throw new java.lang.IllegalArgumentException("'count' cannot be negative");
            }
            // count is the number of key-value pairs, not the number of items.
            writeArgument(CBORType.MAP, count);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeTag(long tagNumber)
        {
            if (tagNumber < 0L)
            {
                throw new java.lang.IllegalArgumentException("'tagNumber' cannot be negative");
            }
            writeArgument(CBORType.TAG, tagNumber);
        }
    }
}
