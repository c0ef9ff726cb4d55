/*
 * Wraps a SHAKE instance as a random oracle: callers absorb input, then squeeze output bytes into
 * caller-supplied buffers. Each static helper H0, H1, H3 and H4 builds a fresh oracle, absorbs its
 * input and then appends one domain byte equal to its index. As a result, the same input is hashed
 * as a different byte string by each helper.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.security;
using org.bouncycastle.crypto.digests;
using org.bouncycastle.util;
namespace org.bouncycastle.pqc.crypto.faest;


internal sealed class RandomOracle : java.lang.Object
{
    internal void absorbByte(byte b)
    {
        int value = (int)b;
        this.shake.update((byte)value);
    }

    internal RandomOracle(int i)
    {
        // Exactly 128 selects SHAKE128; every other value, including 192, selects SHAKE256.
        this.shake = new SHAKEDigest((i == 128) ? 128 : 256);
    }

    internal void absorb(byte[] barr, int i1, int i2)
    {
        this.shake.update(barr, i1, i2);
    }

    internal void squeeze(byte[] barr, int i1, int i2)
    {
        this.shake.doOutput(barr, i1, i2);
    }

    private RandomOracle(SHAKEDigest shaked)
    {
        this.shake = shaked;
    }

    internal void absorb(byte[] barr)
    {
        this.shake.update(barr, 0, barr.Length);
    }

    internal RandomOracle copy()
    {
        // Duplicates the sponge state through Memoable, so a shared prefix can be absorbed once
        // and the copy then extended on its own.
        return new RandomOracle((SHAKEDigest)((Memoable)this.shake).copy());
    }

    internal static void H0(int i1, byte[] barr1, int i2, int i3, byte[] barr2, int i4, int i5, byte[] barr3, int i6, int i7)
    {
        RandomOracle randomOracle = new RandomOracle(i1);
        randomOracle.absorb(barr1, i2, i3);
        randomOracle.absorbByte(0);
        // Both squeezes read consecutive bytes of one output stream, so barr3 receives the bytes
        // that follow the i5 bytes written to barr2.
        randomOracle.squeeze(barr2, i4, i5);
        randomOracle.squeeze(barr3, i6, i7);
    }

    internal static void H1(int i1, byte[] barr1, int i2, int i3, byte[] barr2, int i4, int i5)
    {
        RandomOracle randomOracle = new RandomOracle(i1);
        randomOracle.absorb(barr1, i2, i3);
        randomOracle.absorbByte(1);
        randomOracle.squeeze(barr2, i4, i5);
    }

    internal static void H3(int i1, byte[] barr1, int i2, int i3, byte[] barr2, int i4, int i5, byte[] barr3, int i6)
    {
        RandomOracle randomOracle = new RandomOracle(i1);
        randomOracle.absorb(barr1, i2, i3);
        randomOracle.absorbByte(3);
        randomOracle.squeeze(barr2, i4, i5);
        // The second output is always 16 bytes, whatever i5 is.
        randomOracle.squeeze(barr3, i6, 16);
    }

    internal static void H4(int i1, byte[] barr1, int i2, byte[] barr2, int i3)
    {
        RandomOracle randomOracle = new RandomOracle(i1);
        // H4 always absorbs exactly 16 bytes and squeezes exactly 16 bytes.
        randomOracle.absorb(barr1, i2, 16);
        randomOracle.absorbByte(4);
        randomOracle.squeeze(barr2, i3, 16);
    }

    internal const byte DOMAIN_H0 = 0;

    internal const byte DOMAIN_H1 = 1;

    internal const byte DOMAIN_H2_0 = 8;

    internal const byte DOMAIN_H2_1 = 9;

    internal const byte DOMAIN_H2_2 = 10;

    internal const byte DOMAIN_H2_3 = 11;

    internal const byte DOMAIN_H3 = 3;

    internal const byte DOMAIN_H4 = 4;

    private readonly SHAKEDigest shake;
}
