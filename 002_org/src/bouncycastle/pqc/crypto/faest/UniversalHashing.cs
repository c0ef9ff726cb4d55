/*
 * Implements universal hash functions over binary fields in three sizes, selected by a block size
 * of 128, 192 or 256 bits. voleHash compresses a long bit string into a digest of the block size
 * plus 16 bits. It combines a polynomial evaluation over full-size blocks with a second evaluation
 * over 64-bit words from computeH1, then XORs the input's trailing bytes over the result. leafHash
 * computes one wide-field product plus an addend. The nested ZkHash classes build two polynomial
 * evaluations incrementally through update and combine them once in finalize.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
namespace org.bouncycastle.pqc.crypto.faest;


internal sealed class UniversalHashing : java.lang.Object
{
    internal static void voleHash(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, int i4, int i5)
    {
        // Only 192 and 256 are matched; any other value, not just 128, falls through to the
        // 128-bit variant.
        if (i5 != 192)
        {
            if (i5 != 256)
            {
                UniversalHashing.voleHash128(barr1, i1, barr2, i2, barr3, i3, i4);
                return;
            }
            UniversalHashing.voleHash256(barr1, i1, barr2, i2, barr3, i3, i4);
            return;
        }
        else
        {
            UniversalHashing.voleHash192(barr1, i1, barr2, i2, barr3, i3, i4);
        }
    }

    internal static void leafHash(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, int i4)
    {
        // Same dispatch as voleHash: any size other than 192 or 256 uses the 128-bit variant.
        if (i4 != 192)
        {
            if (i4 != 256)
            {
                UniversalHashing.leafHash128(barr1, i1, barr2, i2, barr3, i3);
                return;
            }
            UniversalHashing.leafHash256(barr1, i1, barr2, i2, barr3, i3);
            return;
        }
        else
        {
            UniversalHashing.leafHash192(barr1, i1, barr2, i2, barr3, i3);
        }
    }

    /// <summary>
    /// Evaluates the input as a polynomial over the 64-bit field at point l. The i3+2*i2 input bits
    /// are split into i2-bit blocks and read as 64-bit words, starting from the top word of the
    /// last block and moving downward, and word k is multiplied by l^k. Example: i2=128, i3=128
    /// gives num=16 bytes per block and num5=(128+383)/128=3 blocks; the last block is full, and
    /// six words are summed.
    /// </summary>
    private static long computeH1(long l, byte[] barr, int i1, int i2, int i3)
    {
        int num = i2 / 8;
        // Block count is ceil((i3 + 2*i2) / i2), the same value as num3 in the voleHash variants.
        int num2 = i3 + 3 * i2 - 1;
        int num3 = i2;
        int num4 = (num3 != -1) ? (num2 / num3) : (-num2);
        int num5 = num4;
        // 32 bytes holds a last block of the largest size, 256 bits. Bytes past num13 stay zero
        // and act as padding.
        byte[] array = new byte[32];
        int num6 = i3 + i2;
        int num7 = i2;
        int num8 = (num7 != -1) ? (num6 % num7) : 0;
        int num9;
        // The last block carries i3 mod i2 bits, and a zero remainder means it is a full block.
        // Example: i2=128, i3=100 copies 100/8=12 bytes and leaves 4 zero bytes in the block.
        if (num8 == 0)
        {
            num9 = num;
        }
        else
        {
            int num10 = i3 + i2;
            int num11 = i2;
            int num12 = (num11 != -1) ? (num10 % num11) : 0;
            num9 = num12 / 8;
        }
        int num13 = num9;
        ByteCodeHelper.arraycopy_primitive_1(barr, i1 + (num5 - 1) * num, array, 0, num13);
        long num14 = 0L;
        long num15 = 1L;
        int i4 = 0;
        // First pass covers the padded last block, top word first, so that word gets power l^0.
        for (; i4 < num; i4 += 8)
        {
            long l2 = BF64.load(array, num - i4 - 8);
            num14 ^= BF64.mul(num15, l2);
            num15 = BF64.mul(num15, l);
        }
        // The second pass continues i4 from where the first stopped. Its offsets therefore walk
        // downward from the top word of the second-to-last block through block 0.
        for (; i4 < num5 * num; i4 += 8)
        {
            long l3 = BF64.load(barr, i1 + num5 * num - i4 - 8);
            num14 ^= BF64.mul(num15, l3);
            num15 = BF64.mul(num15, l);
        }
        return num14;
    }

    /// <summary>
    /// XORs i3 bytes of barr2 into barr1 in place; both ranges must lie inside their arrays.
    /// </summary>
    private static void xorInto(byte[] barr1, int i1, byte[] barr2, int i2, int i3)
    {
        for (int i4 = 0; i4 < i3; i4++)
        {
            barr1[i1 + i4] = (byte)(barr1[i1 + i4] ^ barr2[i2 + i4]);
        }
    }

    /// <summary>
    /// Computes x*y + z. x is a 384-bit element read from barr2. y (128 bits) and z (384 bits) are
    /// read back to back from barr3, so barr3 supplies 64 bytes and 48 bytes are written to barr1.
    /// </summary>
    internal static void leafHash128(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
    {
        long[] larr = new long[6];
        BF384.load(larr, 0, barr2, i2);
        long[] larr2 = new long[2];
        BF128.load(larr2, 0, barr3, i3);
        long[] array = new long[6];
        BF384.load(array, 0, barr3, i3 + 16);
        long[] larr3 = new long[6];
        BF384.mul128(larr3, 0, larr, 0, larr2, 0);
        BF384.addInPlace(larr3, 0, array, 0);
        BF384.store(barr1, i1, larr3, 0);
    }

    /// <summary>
    /// Same as leafHash128 with a 576-bit x and z and a 192-bit y: reads 72 bytes from barr2 and 96
    /// from barr3, and writes 72.
    /// </summary>
    internal static void leafHash192(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
    {
        long[] larr = new long[9];
        BF576.load(larr, 0, barr2, i2);
        long[] larr2 = new long[3];
        BF192.load(larr2, 0, barr3, i3);
        long[] array = new long[9];
        BF576.load(array, 0, barr3, i3 + 24);
        long[] larr3 = new long[9];
        BF576.mul192(larr3, 0, larr, 0, larr2, 0);
        BF576.addInPlace(larr3, 0, array, 0);
        BF576.store(barr1, i1, larr3, 0);
    }

    /// <summary>
    /// 256-bit variant: reads 96 bytes from barr2 and 128 from barr3, and writes 96.
    /// </summary>
    internal static void leafHash256(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3)
    {
        long[] larr = new long[12];
        BF768.load(larr, 0, barr2, i2);
        long[] larr2 = new long[4];
        BF256.load(larr2, 0, barr3, i3);
        long[] array = new long[12];
        BF768.load(array, 0, barr3, i3 + 32);
        long[] larr3 = new long[12];
        BF768.mul256(larr3, 0, larr, 0, larr2, 0);
        BF768.addInPlace(larr3, 0, array, 0);
        BF768.store(barr1, i1, larr3, 0);
    }

    /// <summary>
    /// barr2 holds the key: five 128-bit elements at offsets 0 to 64 and a 64-bit word at 80, 88
    /// bytes in all. barr3 must hold i4+256 bits of input followed by at least 18 more bytes. The
    /// 18-byte digest is written to barr1 at i1.
    /// </summary>
    internal static void voleHash128(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, int i4)
    {
        long[] larr = new long[2];
        BF128.load(larr, 0, barr2, i2 + 0);
        long[] larr2 = new long[2];
        BF128.load(larr2, 0, barr2, i2 + 16);
        long[] larr3 = new long[2];
        BF128.load(larr3, 0, barr2, i2 + 32);
        long[] larr4 = new long[2];
        BF128.load(larr4, 0, barr2, i2 + 48);
        long[] larr5 = new long[2];
        BF128.load(larr5, 0, barr2, i2 + 64);
        long num = BF64.load(barr2, i2 + 80);
        // Byte offset just past the i4+256 hashed bits; the 18 bytes found there are XORed over
        // the digest at the end.
        int num2 = i3 + (i4 + 256) / 8;
        // Number of 128-bit blocks, ceil((i4+256)/128). Example: i4=128 gives (128+383)/128=3
        // blocks, num2=i3+48 and a full 16-byte last block.
        int num3 = (i4 + 384 - 1) / 128;
        byte[] array = new byte[16];
        int num4 = i4 + 128;
        int num5 = 128;
        int num6 = (num5 != -1) ? (num4 % num5) : 0;
        int num7;
        if (num6 == 0)
        {
            num7 = 16;
        }
        else
        {
            int num8 = i4 + 128;
            int num9 = 128;
            int num10 = (num9 != -1) ? (num8 % num9) : 0;
            num7 = num10 / 8;
        }
        int num11 = num7;
        // The last block is copied zero-padded into a 16-byte buffer so it can be loaded as a
        // whole field element.
        ByteCodeHelper.arraycopy_primitive_1(barr3, i3 + (num3 - 1) * 16, array, 0, num11);
        long[] larr6 = new long[2];
        BF128.load(larr6, 0, array, 0);
        long[] array2 = new long[2];
        // array2 starts as the fifth key element s and is multiplied by s each round, giving s^1,
        // s^2 and so on.
        ByteCodeHelper.arraycopy_primitive_8(larr5, 0, array2, 0, 2);
        long[] rhs = new long[2];
        long[] rhs2 = new long[2];
        // Block num3-1 carries s^0 and each earlier block one higher power, so larr6 ends as the
        // sum of B[num3-1-j]*s^j. The loop runs num3-1 times and does nothing when there is only
        // one block.
        for (int i5 = 1; i5 != num3; i5++)
        {
            BF128.load(rhs, 0, barr3, i3 + (num3 - 1 - i5) * 16);
            BF128.mul(rhs2, 0, array2, 0, rhs, 0);
            BF128.addInPlace(larr6, 0, rhs2, 0);
            BF128.mul(array2, 0, array2, 0, larr5, 0);
        }
        // A separate 64-bit polynomial evaluation of the same input, under the key word at offset
        // 80.
        long l = UniversalHashing.computeH1(num, barr3, i3, 128, i4);
        long[] lhs = new long[2];
        // First digest element: key0*h + key1*l, where h is the block sum and l the 64-bit hash.
        BF128.mul(lhs, 0, larr, 0, larr6, 0);
        BF128.mul64(rhs2, 0, larr2, 0, l);
        BF128.addInPlace(lhs, 0, rhs2, 0);
        long[] lhs2 = new long[2];
        BF128.mul(lhs2, 0, larr3, 0, larr6, 0);
        BF128.mul64(rhs2, 0, larr4, 0, l);
        BF128.addInPlace(lhs2, 0, rhs2, 0);
        BF128.store(barr1, i1, lhs, 0);
        BF128.store(array, 0, lhs2, 0);
        // The second element is built the same way from key2 and key3, but only its first 2 stored
        // bytes are kept, which makes the digest 16+2=18 bytes.
        ByteCodeHelper.arraycopy_primitive_1(array, 0, barr1, i1 + 16, 2);
        // The 18 bytes after the hashed region are XORed over the whole digest.
        UniversalHashing.xorInto(barr1, i1, barr3, num2, 18);
    }

    /// <summary>
    /// 192-bit variant with the same steps. The key is five 24-byte elements plus a 64-bit word at
    /// 120 (128 bytes in all), blocks are 24 bytes, and the digest is 24+2=26 bytes.
    /// </summary>
    internal static void voleHash192(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, int i4)
    {
        long[] larr = new long[3];
        BF192.load(larr, 0, barr2, i2 + 0);
        long[] larr2 = new long[3];
        BF192.load(larr2, 0, barr2, i2 + 24);
        long[] larr3 = new long[3];
        BF192.load(larr3, 0, barr2, i2 + 48);
        long[] larr4 = new long[3];
        BF192.load(larr4, 0, barr2, i2 + 72);
        long[] larr5 = new long[3];
        BF192.load(larr5, 0, barr2, i2 + 96);
        long num = BF64.load(barr2, i2 + 120);
        int num2 = i3 + (i4 + 384) / 8;
        // Example: i4=192 gives (192+575)/192=3 blocks and num2=i3+72.
        int num3 = (i4 + 576 - 1) / 192;
        byte[] array = new byte[24];
        int num4 = i4 + 192;
        int num5 = 192;
        int num6 = (num5 != -1) ? (num4 % num5) : 0;
        int num7;
        if (num6 == 0)
        {
            num7 = 24;
        }
        else
        {
            int num8 = i4 + 192;
            int num9 = 192;
            int num10 = (num9 != -1) ? (num8 % num9) : 0;
            num7 = num10 / 8;
        }
        int num11 = num7;
        ByteCodeHelper.arraycopy_primitive_1(barr3, i3 + (num3 - 1) * 24, array, 0, num11);
        long[] larr6 = new long[3];
        BF192.load(larr6, 0, array, 0);
        long[] array2 = new long[3];
        ByteCodeHelper.arraycopy_primitive_8(larr5, 0, array2, 0, 3);
        long[] rhs = new long[3];
        long[] rhs2 = new long[3];
        for (int i5 = 1; i5 != num3; i5++)
        {
            BF192.load(rhs, 0, barr3, i3 + (num3 - 1 - i5) * 24);
            BF192.mul(rhs2, 0, array2, 0, rhs, 0);
            BF192.addInPlace(larr6, 0, rhs2, 0);
            BF192.mul(array2, 0, array2, 0, larr5, 0);
        }
        long l = UniversalHashing.computeH1(num, barr3, i3, 192, i4);
        long[] lhs = new long[3];
        BF192.mul(lhs, 0, larr, 0, larr6, 0);
        BF192.mul64(rhs2, 0, larr2, 0, l);
        BF192.addInPlace(lhs, 0, rhs2, 0);
        long[] lhs2 = new long[3];
        BF192.mul(lhs2, 0, larr3, 0, larr6, 0);
        BF192.mul64(rhs2, 0, larr4, 0, l);
        BF192.addInPlace(lhs2, 0, rhs2, 0);
        BF192.store(barr1, i1, lhs, 0);
        BF192.store(array, 0, lhs2, 0);
        ByteCodeHelper.arraycopy_primitive_1(array, 0, barr1, i1 + 24, 2);
        UniversalHashing.xorInto(barr1, i1, barr3, num2, 26);
    }

    /// <summary>
    /// 256-bit variant. The key is five 32-byte elements plus a 64-bit word at 160 (168 bytes in
    /// all), blocks are 32 bytes, and the digest is 34 bytes.
    /// </summary>
    internal static void voleHash256(byte[] barr1, int i1, byte[] barr2, int i2, byte[] barr3, int i3, int i4)
    {
        long[] larr = new long[4];
        BF256.load(larr, 0, barr2, i2 + 0);
        long[] larr2 = new long[4];
        BF256.load(larr2, 0, barr2, i2 + 32);
        long[] larr3 = new long[4];
        BF256.load(larr3, 0, barr2, i2 + 64);
        long[] larr4 = new long[4];
        BF256.load(larr4, 0, barr2, i2 + 96);
        long[] larr5 = new long[4];
        BF256.load(larr5, 0, barr2, i2 + 128);
        long num = BF64.load(barr2, i2 + 160);
        int num2 = i3 + (i4 + 512) / 8;
        // Example: i4=256 gives (256+767)/256=3 blocks and num2=i3+96.
        int num3 = (i4 + 768 - 1) / 256;
        byte[] array = new byte[32];
        int num4 = i4 + 256;
        int num5 = 256;
        int num6 = (num5 != -1) ? (num4 % num5) : 0;
        int num7;
        if (num6 == 0)
        {
            num7 = 32;
        }
        else
        {
            int num8 = i4 + 256;
            int num9 = 256;
            int num10 = (num9 != -1) ? (num8 % num9) : 0;
            num7 = num10 / 8;
        }
        int num11 = num7;
        ByteCodeHelper.arraycopy_primitive_1(barr3, i3 + (num3 - 1) * 32, array, 0, num11);
        long[] larr6 = new long[4];
        BF256.load(larr6, 0, array, 0);
        long[] array2 = new long[4];
        ByteCodeHelper.arraycopy_primitive_8(larr5, 0, array2, 0, 4);
        long[] rhs = new long[4];
        long[] rhs2 = new long[4];
        for (int i5 = 1; i5 != num3; i5++)
        {
            BF256.load(rhs, 0, barr3, i3 + (num3 - 1 - i5) * 32);
            BF256.mul(rhs2, 0, array2, 0, rhs, 0);
            BF256.addInPlace(larr6, 0, rhs2, 0);
            BF256.mul(array2, 0, array2, 0, larr5, 0);
        }
        long l = UniversalHashing.computeH1(num, barr3, i3, 256, i4);
        long[] lhs = new long[4];
        BF256.mul(lhs, 0, larr, 0, larr6, 0);
        BF256.mul64(rhs2, 0, larr2, 0, l);
        BF256.addInPlace(lhs, 0, rhs2, 0);
        long[] lhs2 = new long[4];
        BF256.mul(lhs2, 0, larr3, 0, larr6, 0);
        BF256.mul64(rhs2, 0, larr4, 0, l);
        BF256.addInPlace(lhs2, 0, rhs2, 0);
        BF256.store(barr1, i1, lhs, 0);
        BF256.store(array, 0, lhs2, 0);
        ByteCodeHelper.arraycopy_primitive_1(array, 0, barr1, i1 + 32, 2);
        UniversalHashing.xorInto(barr1, i1, barr3, num2, 34);
    }

    /// <summary>
    /// Private constructor: the class is used only through its static members and nested types.
    /// </summary>
    private UniversalHashing()
    {
    }

    /// <summary>
    /// Incremental hash over 128-bit elements. The key at sd+sdOff is 56 bytes: two 128-bit
    /// finalize multipliers at 0 and 16, the point s at 32 and a 64-bit point t at 48.
    /// </summary>
    internal sealed class ZkHash128 : java.lang.Object
    {
        internal ZkHash128(byte[] barr, int i)
        {
            this.h0 = new long[2];
            this.h1 = new long[2];
            this.s = new long[2];
            this.tmp = new long[2];
            this.sd = barr;
            this.sdOff = i;
            BF128.zero(this.h0, 0);
            BF128.zero(this.h1, 0);
            // s and t are copied into the instance here. The multipliers at sdOff and sdOff+16 are
            // read from sd only in finalize, so a change to sd in between alters the result.
            BF128.load(this.s, 0, barr, i + 32);
            this.t = BF64.load(barr, i + 48);
        }

        /// <summary>
        /// Feeds one element x as h0 = h0*s + x and h1 = h1*t + x, with t used as a 64-bit
        /// multiplier. Example: from the zero state, feeding x1 then x2 leaves h0 = x1*s + x2.
        /// </summary>
        internal void update(long[] larr, int i)
        {
            BF128.mul(this.tmp, 0, this.h0, 0, this.s, 0);
            BF128.@add(this.h0, 0, this.tmp, 0, larr, i);
            BF128.mul64(this.tmp, 0, this.h1, 0, this.t);
            BF128.@add(this.h1, 0, this.tmp, 0, larr, i);
        }

        /// <summary>
        /// Writes a*h0 + b*h1 + larr[i2] as 16 bytes to barr at i1. h0 and h1 are not reset, so
        /// later updates keep extending the same sums.
        /// </summary>
        internal void finalize(byte[] barr, int i1, long[] larr, int i2)
        {
            long[] larr2 = new long[2];
            BF128.load(larr2, 0, this.sd, this.sdOff);
            long[] larr3 = new long[2];
            BF128.load(larr3, 0, this.sd, this.sdOff + 16);
            long[] larr4 = new long[2];
            BF128.mul(larr4, 0, larr2, 0, this.h0, 0);
            long[] larr5 = new long[2];
            BF128.mul(larr5, 0, larr3, 0, this.h1, 0);
            BF128.addInPlace(larr4, 0, larr5, 0);
            BF128.addInPlace(larr4, 0, larr, i2);
            BF128.store(barr, i1, larr4, 0);
        }

        internal readonly long[] h0;

        internal readonly long[] h1;

        internal readonly long[] s;

        internal readonly long t;

        internal readonly byte[] sd;

        internal readonly int sdOff;

        /// <summary>
        /// Scratch shared by every update call on this instance, so one instance must not be
        /// updated from two threads at once.
        /// </summary>
        private readonly long[] tmp;
    }

    /// <summary>
    /// 192-bit form of ZkHash128. The key is 80 bytes, with multipliers at 0 and 24, s at 48 and t
    /// at 72; finalize writes 24 bytes.
    /// </summary>
    internal sealed class ZkHash192 : java.lang.Object
    {
        internal void finalize(byte[] barr, int i1, long[] larr, int i2)
        {
            long[] larr2 = new long[3];
            BF192.load(larr2, 0, this.sd, this.sdOff);
            long[] larr3 = new long[3];
            BF192.load(larr3, 0, this.sd, this.sdOff + 24);
            long[] larr4 = new long[3];
            BF192.mul(larr4, 0, larr2, 0, this.h0, 0);
            long[] larr5 = new long[3];
            BF192.mul(larr5, 0, larr3, 0, this.h1, 0);
            BF192.addInPlace(larr4, 0, larr5, 0);
            BF192.addInPlace(larr4, 0, larr, i2);
            BF192.store(barr, i1, larr4, 0);
        }

        internal void update(long[] larr, int i)
        {
            BF192.mul(this.tmp, 0, this.h0, 0, this.s, 0);
            BF192.@add(this.h0, 0, this.tmp, 0, larr, i);
            BF192.mul64(this.tmp, 0, this.h1, 0, this.t);
            BF192.@add(this.h1, 0, this.tmp, 0, larr, i);
        }

        internal ZkHash192(byte[] barr, int i)
        {
            this.h0 = new long[3];
            this.h1 = new long[3];
            this.s = new long[3];
            this.tmp = new long[3];
            this.sd = barr;
            this.sdOff = i;
            BF192.zero(this.h0, 0);
            BF192.zero(this.h1, 0);
            BF192.load(this.s, 0, barr, i + 48);
            this.t = BF64.load(barr, i + 72);
        }

        internal readonly long[] h0;

        internal readonly long[] h1;

        internal readonly long[] s;

        internal readonly long t;

        internal readonly byte[] sd;

        internal readonly int sdOff;

        private readonly long[] tmp;
    }

    /// <summary>
    /// 256-bit form of ZkHash128. The key is 104 bytes, with multipliers at 0 and 32, s at 64 and t
    /// at 96; finalize writes 32 bytes.
    /// </summary>
    internal sealed class ZkHash256 : java.lang.Object
    {
        internal void finalize(byte[] barr, int i1, long[] larr, int i2)
        {
            long[] larr2 = new long[4];
            BF256.load(larr2, 0, this.sd, this.sdOff);
            long[] larr3 = new long[4];
            BF256.load(larr3, 0, this.sd, this.sdOff + 32);
            long[] larr4 = new long[4];
            BF256.mul(larr4, 0, larr2, 0, this.h0, 0);
            long[] larr5 = new long[4];
            BF256.mul(larr5, 0, larr3, 0, this.h1, 0);
            BF256.addInPlace(larr4, 0, larr5, 0);
            BF256.addInPlace(larr4, 0, larr, i2);
            BF256.store(barr, i1, larr4, 0);
        }

        internal void update(long[] larr, int i)
        {
            BF256.mul(this.tmp, 0, this.h0, 0, this.s, 0);
            BF256.@add(this.h0, 0, this.tmp, 0, larr, i);
            BF256.mul64(this.tmp, 0, this.h1, 0, this.t);
            BF256.@add(this.h1, 0, this.tmp, 0, larr, i);
        }

        internal ZkHash256(byte[] barr, int i)
        {
            this.h0 = new long[4];
            this.h1 = new long[4];
            this.s = new long[4];
            this.tmp = new long[4];
            this.sd = barr;
            this.sdOff = i;
            BF256.zero(this.h0, 0);
            BF256.zero(this.h1, 0);
            BF256.load(this.s, 0, barr, i + 64);
            this.t = BF64.load(barr, i + 96);
        }

        internal readonly long[] h0;

        internal readonly long[] h1;

        internal readonly long[] s;

        internal readonly long t;

        internal readonly byte[] sd;

        internal readonly int sdOff;

        private readonly long[] tmp;
    }
}
