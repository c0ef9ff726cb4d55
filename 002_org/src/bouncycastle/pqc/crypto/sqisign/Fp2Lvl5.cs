/*
 * Field operations for a quadratic extension of FpLvl5, with each Fp2 holding re and im and
 * products following i·i = -1. Each static method sends coefficient work to FpLvl5 and stores its
 * answer in an Fp2 the caller provides, so inputs and outputs may often be the same object.
 * Predicates return FpLvl5 flags joined bitwise, and sqrt chooses values through select masks.
 * Encoded elements take 128 bytes, re before im.
 */
using System;
using ikvm.runtime;
using org.bouncycastle.util.encoders;
using org.bouncycastle.pqc.crypto.util;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.digests;
using org.bouncycastle.util;
using org.bouncycastle.util.io;
using org.bouncycastle.asn1;
using org.bouncycastle.pqc.jcajce.spec;

namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class Fp2Lvl5 : java.lang.Object
    {
        public const int ENCODED_BYTES = 128;
        /// <summary>
        /// Uses the conjugate over the norm: only re^2 + im^2 is inverted in the base field. For 1
        /// + i the norm is 2 and the result is (1 - i)/2.
        /// </summary>
        public static void inv(Fp2 f)
        {
            var norm = new Fp();
            Fp imSquared = new Fp();
            FpLvl5.sqr(norm, f.re);
            FpLvl5.sqr(imSquared, f.im);
            FpLvl5.add(norm, norm, imSquared);
            FpLvl5.inv(norm);
            FpLvl5.mul(f.re, f.re, norm);
            FpLvl5.mul(f.im, f.im, norm);
            FpLvl5.neg(f.im, f.im);
        }
        public static void setOne(Fp2 f)
        {
            FpLvl5.setOne(f.re);
            FpLvl5.setZero(f.im);
        }
        /// <summary>
        /// Builds a root of f from the base-field square root of re^2 + im^2 and returns a
        /// canonical one of ±r by a sign rule; sqrtVerify checks it.
        /// </summary>
        public static void sqrt(Fp2 f)
        {
            var norm = new Fp();
            var scale = new Fp();
            var reOut = new Fp();
            var imOut = new Fp();
            FpLvl5.sqr(norm, f.re);
            FpLvl5.sqr(scale, f.im);
            FpLvl5.add(norm, norm, scale);
            FpLvl5.sqrt(norm);
            // If im is zero the norm root is replaced by re, making the following sum 2·re.
            FpLvl5.select(norm, norm, f.re, FpLvl5.isZero(f.im));
            FpLvl5.add(norm, norm, f.re);
            FpLvl5.add(reOut, norm, norm);
            FpLvl5.progenitor(scale, reOut);
            FpLvl5.mul(norm, norm, scale);
            FpLvl5.mul(scale, scale, f.im);
            FpLvl5.add(imOut, norm, norm);
            FpLvl5.sqr(imOut, imOut);
            FpLvl5.sub(reOut, reOut, imOut);
            // Zero here means the pair (norm, scale) is taken as the root; otherwise the pair is
            // (scale, -norm).
            int swap = FpLvl5.isZero(reOut);
            FpLvl5.neg(imOut, norm);
            FpLvl5.copy(reOut, scale);
            FpLvl5.select(reOut, reOut, norm, swap);
            FpLvl5.select(imOut, imOut, scale, swap);
            int reIsZero = FpLvl5.isZero(reOut);
            var encoded = new byte[64];
            FpLvl5.encode(encoded, 0, reOut);
            // The lowest bit of the first encoded byte acts as the sign; negation yields a 0 or
            // all-ones mask.
            int reSign = -(encoded[0] & 1);
            FpLvl5.encode(encoded, 0, imOut);
            int imSign = -(encoded[0] & 1);
            // Negation applies when re's sign bit is set, or when re is zero and im's sign bit is
            // set.
            int negate = (reSign | (reIsZero & imSign));
            FpLvl5.neg(norm, reOut);
            FpLvl5.select(f.re, reOut, norm, negate);
            FpLvl5.neg(norm, imOut);
            FpLvl5.select(f.im, imOut, norm, negate);
        }
        /// <summary>
        /// re fills barr from i and im from i + 64, 128 bytes in total.
        /// </summary>
        public static void encode(byte[] barr, int i, Fp2 f)
        {
            FpLvl5.encode(barr, i, f.re);
            FpLvl5.encode(barr, i + 64, f.im);
        }
        public static int isEqual(Fp2 f1, Fp2 f2)
        {
            return FpLvl5.isEqual(f1.re, f2.re) & FpLvl5.isEqual(f1.im, f2.im);
        }
        public static void copy(Fp2 f1, Fp2 f2)
        {
            FpLvl5.copy(f1.re, f2.re);
            FpLvl5.copy(f1.im, f2.im);
        }
        /// <summary>
        /// Two products give re^2 - im^2 as (re + im)(re - im) and 2·re·im; f1 is written last, so
        /// in-place squaring as in powVartime works.
        /// </summary>
        public static void sqr(Fp2 f1, Fp2 f2)
        {
            var sum = new Fp();
            Fp diff = new Fp();
            var re = new Fp();
            Fp im = new Fp();
            FpLvl5.add(sum, f2.re, f2.im);
            FpLvl5.sub(diff, f2.re, f2.im);
            FpLvl5.mul(im, f2.re, f2.im);
            FpLvl5.add(im, im, im);
            FpLvl5.mul(re, sum, diff);
            FpLvl5.copy(f1.re, re);
            FpLvl5.copy(f1.im, im);
        }
        /// <summary>
        /// Karatsuba form with three products. For (1 + i)(1 + i): crossSum 4, temp 1, reProduct 1,
        /// result 0 + 2i. Temporaries allow f1 to alias f2 or f3.
        /// </summary>
        public static void mul(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            var crossSum = new Fp();
            Fp temp = new Fp();
            var reProduct = new Fp();
            var imResult = new Fp();
            FpLvl5.add(crossSum, f2.re, f2.im);
            FpLvl5.add(temp, f3.re, f3.im);
            FpLvl5.mul(crossSum, crossSum, temp);
            FpLvl5.mul(temp, f2.im, f3.im);
            FpLvl5.mul(reProduct, f2.re, f3.re);
            FpLvl5.sub(imResult, crossSum, temp);
            FpLvl5.sub(imResult, imResult, reProduct);
            FpLvl5.sub(reProduct, reProduct, temp);
            FpLvl5.copy(f1.re, reProduct);
            FpLvl5.copy(f1.im, imResult);
        }
        private Fp2Lvl5() : base()
        {
        }
        public static Fp2 zero()
        {
            return new Fp2();
        }
        public static Fp2 one()
        {
            Fp2 result = new Fp2();
            FpLvl5.setOne(result.re);
            return result;
        }
        public static void setZero(Fp2 f)
        {
            FpLvl5.setZero(f.re);
            FpLvl5.setZero(f.im);
        }
        public static void setSmall(Fp2 f, long l)
        {
            FpLvl5.setSmall(f.re, l);
            FpLvl5.setZero(f.im);
        }
        public static void add(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            FpLvl5.add(f1.re, f2.re, f3.re);
            FpLvl5.add(f1.im, f2.im, f3.im);
        }
        public static void addOne(Fp2 f1, Fp2 f2)
        {
            Fp oneValue = FpLvl5.one();
            FpLvl5.add(f1.re, f2.re, oneValue);
            FpLvl5.copy(f1.im, f2.im);
        }
        public static void sub(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            FpLvl5.sub(f1.re, f2.re, f3.re);
            FpLvl5.sub(f1.im, f2.im, f3.im);
        }
        public static void neg(Fp2 f1, Fp2 f2)
        {
            FpLvl5.neg(f1.re, f2.re);
            FpLvl5.neg(f1.im, f2.im);
        }
        public static void mulSmall(Fp2 f1, Fp2 f2, long l)
        {
            FpLvl5.mulSmall(f1.re, f2.re, l);
            FpLvl5.mulSmall(f1.im, f2.im, l);
        }
        public static void half(Fp2 f1, Fp2 f2)
        {
            FpLvl5.half(f1.re, f2.re);
            FpLvl5.half(f1.im, f2.im);
        }
        /// <summary>
        /// One inv of farr[0]·…·farr[i-1] replaces i inversions; prefix holds running products and
        /// suffix the inverses of those products taken from the end. For p, q, r the results are
        /// 1/p, p·(1/pq) = 1/q and pq·(1/pqr) = 1/r. i = 0 returns immediately.
        /// </summary>
        public static void batchedInv(Fp2[] farr, int i)
        {
            if (i == 0)
            {
                return;
            }
            var prefix = new Fp2[i];
            var suffix = new Fp2[i];
            for (int j = 0; j < i; j++)
            {
                prefix[j] = new Fp2();
                suffix[j] = new Fp2();
            }
            copy(prefix[0], farr[0]);
            for (int j = 1; j < i; j++)
            {
                mul(prefix[j], prefix[j - 1], farr[j]);
            }
            var inverse = new Fp2();
            copy(inverse, prefix[i - 1]);
            inv(inverse);
            copy(suffix[0], inverse);
            for (int j = 1; j < i; j++)
            {
                mul(suffix[j], suffix[j - 1], farr[i - j]);
            }
            copy(farr[0], suffix[i - 1]);
            for (int j = 1; j < i; j++)
            {
                mul(farr[j], prefix[j - 1], suffix[i - j - 1]);
            }
        }
        /// <summary>
        /// Square-and-multiply from the low bit of bi; the work depends on bi's bits. bi = 3 (11)
        /// gives f2·f2^2; bi = 0 returns one. Copying f2 before setOne lets f1 be f2.
        /// </summary>
        public static void powVartime(Fp2 f1, Fp2 f2, java.math.BigInteger bi)
        {
            var power = new Fp2();
            copy(power, f2);
            setOne(f1);
            int bits = bi.bitLength();
            for (int j = 0; j < bits; j++)
            {
                if (bi.testBit(j))
                {
                    mul(f1, f1, power);
                }
                sqr(power, power);
            }
        }
        public static int isZero(Fp2 f)
        {
            return FpLvl5.isZero(f.re) & FpLvl5.isZero(f.im);
        }
        public static int isOne(Fp2 f)
        {
            Fp oneValue = FpLvl5.one();
            return FpLvl5.isEqual(f.re, oneValue) & FpLvl5.isZero(f.im);
        }
        /// <summary>
        /// The norm re^2 + im^2 is a base-field square exactly when f is a square in the extension.
        /// </summary>
        public static int isSquare(Fp2 f)
        {
            var norm = new Fp();
            var imSquared = new Fp();
            FpLvl5.sqr(norm, f.re);
            FpLvl5.sqr(imSquared, f.im);
            FpLvl5.add(norm, norm, imSquared);
            return FpLvl5.isSquare(norm);
        }
        /// <summary>
        /// f is replaced by its computed root before the comparison, and stays so even when the
        /// flag reports a mismatch.
        /// </summary>
        public static int sqrtVerify(Fp2 f)
        {
            Fp2 original = new Fp2();
            Fp2 squared = new Fp2();
            copy(original, f);
            sqrt(f);
            sqr(squared, f);
            return isEqual(original, squared);
        }
        public static void select(Fp2 f1, Fp2 f2, Fp2 f3, int i)
        {
            FpLvl5.select(f1.re, f2.re, f3.re, i);
            FpLvl5.select(f1.im, f2.im, f3.im, i);
        }
        public static byte[] encode(Fp2 f)
        {
            var result = new byte[ENCODED_BYTES];
            encode(result, 0, f);
            return result;
        }
        /// <summary>
        /// Decodes re at i and im at i + 64 and ANDs the two flags; the second half is decoded even
        /// if the first fails.
        /// </summary>
        public static int decode(Fp2 f, byte[] barr, int i)
        {
            int reValid = FpLvl5.decode(f.re, barr, i);
            int imValid = FpLvl5.decode(f.im, barr, i + 64);
            return reValid & imValid;
        }
    }
}
