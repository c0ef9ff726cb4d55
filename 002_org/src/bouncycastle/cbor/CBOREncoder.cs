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
        /// <summary>
        /// Writes go straight to this stream; the encoder adds no buffering and no framing.
        /// </summary>
        private readonly java.io.OutputStream @out;

        /// <exception cref="java.io.IOException"/>
        public virtual void writeArrayHeader(int i)
        {
            if (i < 0)
            {
                throw new java.lang.IllegalArgumentException("'count' cannot be negative");
            }
            writeArgument(CBORType.ARRAY, i);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeByteString(byte[] barr)
        {
            // A null array fails here on Length.
            writeByteString(barr, 0, barr.Length);
        }

        public CBOREncoder(java.io.OutputStream os)
        {
            if (os == null)
            {
                throw new java.lang.NullPointerException("'out' cannot be null");
            }
            this.@out = os;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeNull()
        {
            @out.write(unchecked((int)(0xf6)));
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeInteger(long l)
        {
            if (l < 0L)
            {
                // CBOR negative integers represent -1 - n for an n >= 0.
                writeArgument(CBORType.NEGATIVE_INTEGER, -1L - l);
            }
            else
            {
                writeArgument(CBORType.UNSIGNED_INTEGER, l);
            }
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeUnsignedInteger(long l)
        {
            if (l < 0L)
            {
                throw new java.lang.IllegalArgumentException("'value' cannot be negative");
            }
            writeArgument(CBORType.UNSIGNED_INTEGER, l);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeEncoded(byte[] barr)
        {
            @out.write(barr);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeUndefined()
        {
            @out.write(unchecked((int)(0xf7)));
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeBoolean(bool b)
        {
            int ib = b ? 1 : 0;
            // 0xf4 and 0xf5 are simple values 20 (false) and 21 (true).
            @out.write(ib == 0 ? unchecked((int)(0xf4)) : unchecked((int)(0xf5)));
        }

        /// <exception cref="java.io.IOException"/>
        private void writeArgument(int type, long arg)
        {
            // Every header goes out in its shortest form, matching the shortest-form checks in
            // CBORDecoder.readArgument.
            int majorType = type << 5;
            if (arg >= 0L && arg < 24L)
            {
                @out.write(majorType | ((int)arg));
            }
            else
            {
                if (arg >= 0L && arg < 256L)
                {
                    @out.write(majorType | 24);
                    @out.write((int)arg);
                }
                else
                {
                    if (arg >= 0L && arg < 65536L)
                    {
                        @out.write(majorType | 25);
                        // arg is below 65536 here, so the cast and shift lose no bits.
                        @out.write((int)(((uint)arg) >> 8));
                        @out.write(((int)arg) & unchecked((int)(0xff)));
                    }
                    else
                    {
                        if (arg >= 0L && arg < 4294967296L)
                        {
                            @out.write(majorType | 26);
                            @out.write((int)(((uint)arg) >> 24));
                            @out.write(((int)(((uint)arg) >> 16)) & unchecked((int)(0xff)));
                            @out.write(((int)(((uint)arg) >> 8)) & unchecked((int)(0xff)));
                            @out.write(((int)arg) & unchecked((int)(0xff)));
                        }
                        else
                        {
                            // all remaining non-negative long values
                            @out.write(majorType | 27);
                            for (int shift = 56; shift >= 0; shift -= 8)
                            {
                                @out.write((int)(((ulong)arg) >> shift) & unchecked((int)(0xff)));
                            }
                        }
                    }
                }
            }
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeByteString(byte[] barr, int i1, int i2)
        {
            if (i1 < 0 || i2 < 0 || i1 > barr.Length - i2)
            {
                throw new java.lang.IllegalArgumentException("invalid offset and/or length specified");
            }
            writeArgument(CBORType.BYTE_STRING, i2);
            @out.write(barr, i1, i2);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeInteger(java.math.BigInteger bi)
        {
            java.math.BigInteger magnitude = bi;
            int majorType = CBORType.UNSIGNED_INTEGER;
            if (bi.signum() < 0)
            {
                majorType = CBORType.NEGATIVE_INTEGER;
                // -1 - bi, e.g. -10 gives a magnitude of 9.
                magnitude = bi.negate().subtract(java.math.BigInteger.valueOf(1L));
            }
            if (magnitude.bitLength() > 64)
            {
                throw new java.lang.IllegalArgumentException("'value' outside the range CBOR integers can represent");
            }
            // longValue keeps the low 64 bits, which writeArgument then writes unsigned, e.g. 2^64
            // - 1 becomes -1L and is written as 8 bytes of 0xff.
            writeArgument(majorType, magnitude.longValue());
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeTextString(string str)
        {
            byte[] b = Strings.toUTF8ByteArray(str);
            // The header counts UTF-8 bytes, not characters.
            writeArgument(CBORType.TEXT_STRING, b.Length);
            @out.write(b);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeMapHeader(int i)
        {
            if (i < 0)
            {
                throw new java.lang.IllegalArgumentException("'count' cannot be negative");
            }
            writeArgument(CBORType.MAP, i);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void writeTag(long l)
        {
            if (l < 0L)
            {
                throw new java.lang.IllegalArgumentException("'tagNumber' cannot be negative");
            }
            writeArgument(CBORType.TAG, l);
        }
    }
}
