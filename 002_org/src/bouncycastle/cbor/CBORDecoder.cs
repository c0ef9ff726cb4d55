/*
 * Reads CBOR data items one header at a time from a slice of a byte array, holding to the
 * deterministic subset: arguments must use their shortest form, indefinite lengths are rejected,
 * and the only major-type-7 values accepted are false, true, null and undefined. Every read goes
 * through readArgument or readSimple, which check the major type in the initial byte and move the
 * shared pos cursor forward. Callers walk an item in order, for example readArrayHeader followed
 * by one read per element, and can call expectEnd to reject trailing bytes. skipItem, used by
 * readEncodedItem, walks a whole item recursively and checks UTF-8 text, map key order and nesting
 * depth.
 */
using System;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor
{
    /// <summary>
    /// A decoder for CBOR item headers in the deterministic encoding subset
    /// from RFC 8949.
    /// </summary><remarks>
    /// A decoder for CBOR item headers in the deterministic encoding subset
    /// from RFC 8949. This is not a general decoder.
    /// </remarks>
    public class CBORDecoder
    {
        /// <summary>
        /// The deepest nesting skipItem accepts. Depth is 0 for the outer item and the check throws
        /// only once depth exceeds 64, so 65 levels pass.
        /// </summary>
        private const int MAX_DEPTH = 64;

        /// <summary>
        /// Kept by reference, not copied, so later changes to the caller's array are seen here.
        /// Reads stay within [offset, limit).
        /// </summary>
        private readonly byte[] data;

        /// <summary>
        /// Exclusive end of the readable range, equal to offset + length.
        /// </summary>
        private readonly int limit;

        /// <summary>
        /// Index of the next unread byte. Each successful read moves it forward past exactly the
        /// bytes it consumed.
        /// </summary>
        private int pos;

        /// <exception cref="java.io.IOException"/>
        public virtual int peekMajorType()
        {
            if (pos >= limit)
            {
                throw new java.io.IOException("unexpected end of CBOR data");
            }
            // The top three bits of the initial byte are the major type, so 0x83 gives 4 (array).
            // pos is not moved, so the same item can still be read by the matching method.
            return (((int)(((uint)(sbyte)data[pos]) >> 5))) & 7;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual int readArrayHeader()
        {
            long count = readArgument(CBORType.ARRAY);
            // Each remaining CBOR byte is at least one additional item header.
            if (count < 0L || count > limit - pos)
            {
                throw new java.io.IOException("CBOR array count exceeds remaining data");
            }
            // The bound above keeps count no larger than limit - pos, which is an int, so this
            // cast is exact.
            return (int)count;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void expectEnd()
        {
            // Called after the last expected item to confirm the slice held nothing more.
            if (pos != limit)
            {
                throw new java.io.IOException("unexpected trailing data after CBOR item");
            }
        }

        /// <exception cref="java.io.IOException"/>
        public virtual byte[] readByteString()
        {
            long length = readArgument(CBORType.BYTE_STRING);
            // checkAvailable moves pos past the content and returns where it began, so data[start,
            // pos) is exactly the string's bytes.
            int start = checkAvailable(length, "byte string");
            // Returns a fresh copy, so the caller can change the result without touching the
            // decoder's array.
            return Arrays.copyOfRange(data, start, pos);
        }

        /// <summary>
        /// Decodes the whole array, from index 0 to its end.
        /// </summary>
        public CBORDecoder(byte[] encoding)
            : this(encoding, 0, encoding.Length)
        {
        }

        /// <exception cref="java.io.IOException"/>
        public virtual int readInt()
        {
            long value = readInteger();
            // readInteger has already turned negatives into -1 - n, so this only narrows the
            // range. For example 0x3A 0x80 0x00 0x00 0x00 decodes to -2147483649 and is rejected.
            if (value < System.Int32.MinValue || value > System.Int32.MaxValue)
            {
                throw new java.io.IOException("CBOR integer outside supported range");
            }
            return (int)value;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual long readUnsignedInteger()
        {
            long value = readArgument(CBORType.UNSIGNED_INTEGER);
            // An 8-octet argument of 2^63 or more comes back from readArgument as a negative long,
            // so this rejects values a signed long cannot hold.
            if (value < 0L)
            {
                throw new java.io.IOException("CBOR unsigned integer outside supported range");
            }
            return value;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void readNull()
        {
            // readSimple has already consumed the byte when this check runs, so on a mismatch pos
            // has moved past it.
            int ai = readSimple("null");
            if (ai != 22)
            {
                throw new java.io.IOException("CBOR null expected");
            }
        }

        /// <exception cref="java.io.IOException"/>
        public virtual bool nextIsNull()
        {
            if (pos >= limit)
            {
                throw new java.io.IOException("unexpected end of CBOR data");
            }
            // 0xf6 is major type 7 with additional information 22, the null encoding. Unlike
            // readNull, this does not consume the byte.
            return data[pos] == 0xf6;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual byte[] readEncodedItem()
        {
            int start = pos;
            // skipItem validates as it walks, so the range it passes over is one complete
            // well-formed item, including any nested content.
            skipItem(0);
            return Arrays.copyOfRange(data, start, pos);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual void readUndefined()
        {
            int ai = readSimple("undefined");
            if (ai != 23)
            {
                throw new java.io.IOException("CBOR undefined expected");
            }
        }

        /// <exception cref="java.io.IOException"/>
        public virtual bool nextIsUndefined()
        {
            if (pos >= limit)
            {
                throw new java.io.IOException("unexpected end of CBOR data");
            }
            return data[pos] == 0xf7;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual bool readBoolean()
        {
            int ai = readSimple("boolean");
            // Simple value 20 is false and 21 is true. A null (22) or undefined (23) passes
            // readSimple, is consumed, and then reaches the throw below.
            if (ai == 20)
            {
                return false;
            }
            if (ai == 21)
            {
                return true;
            }
            throw new java.io.IOException("CBOR boolean expected");
        }

        /// <exception cref="java.io.IOException"/>
        public virtual long readInteger()
        {
            // Peeking lets the major type choose the path before anything is consumed.
            int type = peekMajorType();
            if (type == CBORType.UNSIGNED_INTEGER)
            {
                return readUnsignedInteger();
            }
            if (type == CBORType.NEGATIVE_INTEGER)
            {
                long negative = readArgument(CBORType.NEGATIVE_INTEGER);
                // Arguments of 2^63 or more read as negative here, and for them -1 - n would not
                // fit in a long.
                if (negative < 0L)
                {
                    throw new java.io.IOException("CBOR negative integer outside supported range");
                }
                // For example 0x29 carries argument 9 and yields -1 - 9 = -10.
                return -1L - negative;
            }
            throw new java.io.IOException("CBOR integer expected, found major type " + type);
        }

        /// <exception cref="java.io.IOException"/>
        public virtual int readMapHeader()
        {
            long count = readArgument(CBORType.MAP);
            // Each remaining CBOR byte is at least half an item header.
            if (count < 0L || count > (limit - pos) / 2)
            {
                throw new java.io.IOException("CBOR map count exceeds remaining data");
            }
            // Each pair needs at least two bytes, so with 10 bytes left at most 5 entries pass,
            // and the cast to int is exact.
            return (int)count;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual long readTag()
        {
            long tagNumber = readArgument(CBORType.TAG);
            // Rejects tag numbers of 2^63 or more, which readArgument returns as negative.
            if (tagNumber < 0L)
            {
                throw new java.io.IOException("CBOR tag number outside supported range");
            }
            return tagNumber;
        }

        /// <exception cref="java.io.IOException"/>
        private long readArgument(int expectedType)
        {
            if (pos >= limit)
            {
                throw new java.io.IOException("unexpected end of CBOR data");
            }
            // byte is unsigned in C#, so ib is 0..255 and the shift below gives 0..7.
            int ib = data[pos];
            int type = (int)(((uint)ib) >> 5);
            int ai = ib & 0x1f;
            if (type != expectedType)
            {
                throw new java.io.IOException("CBOR major type " + expectedType + " expected, found " + type);
            }
            // Major type 7 has no argument. Because expectedType must already match, this fires
            // only when called with SIMPLE.
            if (type == CBORType.SIMPLE)
            {
                throw new java.io.IOException("CBOR argument read on major type 7");
            }
            // pos moves before any extra octets are read, so if readOctets then throws, the
            // initial byte has already been consumed.
            pos++;
            if (ai < 24)
            {
                // Values 0..23 sit directly in the initial byte, so 0x05 gives 5.
                return ai;
            }
            switch (ai)
            {
                case 24:
                {
                    // 1-octet value: strictly greater than 23
                    long value = readOctets(1);
                    if (value < 24L)
                    {
                        throw new java.io.IOException("CBOR argument is not in shortest form");
                    }
                    return value;
                }

                case 25:
                {
                    // 2-octet value: strictly greater than an 8-bit value
                    long value = readOctets(2);
                    if (value < 0x100L)
                    {
                        throw new java.io.IOException("CBOR argument is not in shortest form");
                    }
                    return value;
                }

                case 26:
                {
                    // 4-octet value: strictly greater than a 16-bit value
                    long value = readOctets(4);
                    if (value < 0x10000L)
                    {
                        throw new java.io.IOException("CBOR argument is not in shortest form");
                    }
                    return value;
                }

                case 27:
                {
                    // 8-octet value: strictly greater than a 32-bit value
                    long value = readOctets(8);
                    // An 8-octet argument with its top bit set reads as a negative long. Such a
                    // value is 2^63 or more, so it passes this check and callers decide whether to
                    // accept it.
                    if (value >= 0L && value < 4294967296L)
                    {
                        throw new java.io.IOException("CBOR argument is not in shortest form");
                    }
                    return value;
                }

                case 31:
                {
                    // indefinite-length item (not permitted in deterministic encoding)
                    throw new java.io.IOException("indefinite-length CBOR items are not permitted in deterministic encoding");
                }

                default:
                {
                    // Additional information 28 to 30 is reserved in CBOR.
                    throw new java.io.IOException("CBOR initial byte with reserved additional information " + ai);
                }
            }
        }

        /// <exception cref="java.io.IOException"/>
        private long readOctets(int octets)
        {
            // Written as octets > limit - pos so that pos + octets cannot overflow.
            if (octets > limit - pos)
            {
                throw new java.io.IOException("unexpected end of CBOR data");
            }
            long value = 0L;
            for (int i = 0; i < octets; ++i)
            {
                // Builds the value big-endian: bytes 0x01 0xF4 give (1 << 8) | 0xF4 = 500. With 8
                // octets, the first byte's top bit ends up as the sign bit.
                value = (value << 8) | (data[pos + i] & 0xff);
            }
            pos += octets;
            return value;
        }

        /// <exception cref="java.io.IOException"/>
        private void skipItem(int depth)
        {
            // depth grows by one for each array element, map key, map value and tagged item,
            // starting from 0 at readEncodedItem.
            if (depth > MAX_DEPTH)
            {
                throw new java.io.IOException("CBOR decoder exceeded maximum nesting depth of " + MAX_DEPTH);
            }
            int majorType = peekMajorType();
            switch (majorType)
            {
                case 0:
                case 1:
                {
                    // Integers have no content beyond their argument. readArgument still enforces
                    // the shortest form.
                    readArgument(majorType);
                    break;
                }

                case 2:
                case 3:
                {
                    long length = readArgument(majorType);
                    int start = checkAvailable(length, majorType == CBORType.BYTE_STRING ? "byte string" : "text string");
                    if (majorType == CBORType.TEXT_STRING)
                    {
                        try
                        {
                            // The decoded string is discarded; the call only checks that the bytes
                            // are well-formed UTF-8.
                            Strings.fromUTF8ByteArray(data, start, pos - start);
                        }
                        catch (Exception e)
                        {
                            throw Exceptions.ioException("CBOR text string is not well-formed UTF-8", e);
                        }
                    }
                    break;
                }

                case 4:
                {
                    // readArrayHeader bounds count by the remaining bytes, which also limits the
                    // work this loop can do.
                    int count = readArrayHeader();
                    for (int i = 0; i < count; ++i)
                    {
                        skipItem(depth + 1);
                    }
                    break;
                }

                case 5:
                {
                    int count = readMapHeader();
                    byte[] previousKey = null;
                    for (int i = 0; i < count; ++i)
                    {
                        int keyStart = pos;
                        skipItem(depth + 1);
                        // The key's exact encoded bytes are kept so they can be compared with the
                        // next key.
                        byte[] keyEncoding = Arrays.copyOfRange(data, keyStart, pos);
                        // Keys are in byte-wise lexicographic order of their
                        // encoding with strictly increasing order (no duplicates).
                        if (previousKey != null && compareEncodings(previousKey, keyEncoding) >= 0)
                        {
                            throw new java.io.IOException("CBOR map keys are not in deterministic order");
                        }
                        previousKey = keyEncoding;
                        // The value after each key is skipped without any ordering rule.
                        skipItem(depth + 1);
                    }
                    break;
                }

                case 6:
                {
                    readTag();
                    // A tag number is followed by exactly one enclosed item.
                    skipItem(depth + 1);
                    break;
                }

                default:
                {
                    // Major type 7 here accepts only false, true, null and undefined. Floats and
                    // other simple values throw.
                    readSimple("simple value");
                    break;
                }
            }
        }

        public CBORDecoder(byte[] encoding, int offset, int length)
        {
            if (encoding == null)
            {
                throw new java.lang.NullPointerException("'encoding' cannot be null");
            }
            // The comparison avoids offset + length overflowing, e.g. with offset = 1 and length = int.MaxValue.
            if (offset < 0 || length < 0 || offset > encoding.Length - length)
            {
                throw new java.lang.IllegalArgumentException("invalid offset and/or length specified");
            }
            this.data = encoding;
            this.pos = offset;
            // Cannot overflow, because the check above guarantees offset + length <=
            // encoding.Length.
            this.limit = offset + length;
        }

        private static int compareEncodings(byte[] first, byte[] second)
        {
            // Compares bytes as unsigned values, so 0x01 sorts before 0x18 0x18. When one encoding
            // is a prefix of the other, the shorter one sorts first. Equal encodings return 0,
            // which skipItem treats as a duplicate key.
            int length = System.Math.Min(first.Length, second.Length);
            for (int i = 0; i < length; ++i)
            {
                int firstByte = first[i] & 0xFF;
                int secondByte = second[i] & 0xFF;
                if (firstByte != secondByte)
                {
                    return firstByte < secondByte ? -1 : 1;
                }
            }
            return first.Length - second.Length;
        }

        /// <exception cref="java.io.IOException"/>
        private int checkAvailable(long length, string kind)
        {
            // length < 0 covers 8-octet arguments of 2^63 or more. Comparing against limit - pos
            // avoids overflow, and once this passes the (int) cast below is exact.
            if (length < 0L || length > limit - pos)
            {
                throw new java.io.IOException("CBOR " + kind + " length exceeds remaining data");
            }
            int start = pos;
            pos += (int)length;
            return start;
        }

        /// <exception cref="java.io.IOException"/>
        private int readSimple(string kind)
        {
            if (pos >= limit)
            {
                throw new java.io.IOException("unexpected end of CBOR data");
            }
            int ib = data[pos];
            int type = (int)(((uint)ib) >> 5);
            int ai = ib & 0x1f;
            if (type != CBORType.SIMPLE)
            {
                throw new java.io.IOException("CBOR " + kind + " expected, found major type " + type);
            }
            // the simple values false, true, null, and undefined
            if (ai < 20 || ai > 23)
            {
                throw new java.io.IOException("CBOR simple value " + ai + " is not supported");
            }
            // pos moves only after both checks pass, so a rejected byte stays unread.
            pos++;
            return ai;
        }

        public virtual bool hasNext()
        {
            // True while any byte of the slice is unread. This says nothing about whether those
            // bytes form a valid item.
            return pos < limit;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual java.math.BigInteger readBigInteger()
        {
            int type = peekMajorType();
            if (type != CBORType.UNSIGNED_INTEGER && type != CBORType.NEGATIVE_INTEGER)
            {
                throw new java.io.IOException("CBOR integer expected, found major type " + type);
            }
            // For major type 0 or 1, an argument from 2^63 to 2^64 - 1 arrives here as a negative
            // long.
            long argument = readArgument(type);
            byte[] magnitude = new byte[8];
            for (int i = 0; i < 8; ++i)
            {
                // Writes the argument's 64 bits big-endian. BigInteger(1, magnitude) reads them as
                // unsigned, so 0x1B FF..FF gives 2^64 - 1 rather than -1.
                magnitude[i] = unchecked((byte)(argument >> (56 - 8 * i)));
            }
            java.math.BigInteger result = new java.math.BigInteger(1, magnitude);
            if (type == CBORType.NEGATIVE_INTEGER)
            {
                // Maps n to -1 - n. For example, argument 2^64 - 1 gives -2^64, which readInteger
                // cannot return.
                result = result.negate().subtract(java.math.BigInteger.valueOf(1L));
            }
            return result;
        }

        /// <exception cref="java.io.IOException"/>
        public virtual string readTextString()
        {
            long length = readArgument(CBORType.TEXT_STRING);
            int start = checkAvailable(length, "text string");
            try
            {
                // Decodes exactly the bytes checkAvailable reserved. Malformed UTF-8 is reported
                // as an IOException wrapping the cause.
                return Strings.fromUTF8ByteArray(data, start, pos - start);
            }
            catch (Exception e)
            {
                throw Exceptions.ioException("CBOR text string is not well-formed UTF-8", e);
            }
        }
    }
}
