/*
 * Arithmetic on elements of a quadratic extension of the FpLvl1 field, each an Fp2 with parts re
 * and im whose imaginary unit squares to minus one, as the formula in mul shows. Every method is
 * static, hands coefficient work to FpLvl1 and writes into a caller-supplied Fp2, so objects can
 * be reused. Int results are FpLvl1 flags merged with bitwise AND or OR rather than branches.
 * batchedInv, powVartime and sqrtVerify are built on this class's mul, sqr, inv and sqrt.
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
    internal sealed class Fp2Lvl1 : java.lang.Object
    {
        public const int ENCODED_BYTES = 64;
        /// <summary>
        /// Inverts f in place as its conjugate divided by the norm re^2 + im^2, so only one
        /// base-field inversion is needed. For f = 1 + 2i the norm is 5 and the result is (1 -
        /// 2i)/5.
        /// </summary>
        public static void inv(Fp2 f)
        {
            var norm = new Fp();
            var imSquared = new Fp();
            FpLvl1.sqr(norm, f.re);
            FpLvl1.sqr(imSquared, f.im);
            FpLvl1.add(norm, norm, imSquared);
            FpLvl1.inv(norm);
            FpLvl1.mul(f.re, f.re, norm);
            FpLvl1.mul(f.im, f.im, norm);
            FpLvl1.neg(f.im, f.im);
        }
        public static void setOne(Fp2 f)
        {
            FpLvl1.setOne(f.re);
            FpLvl1.setZero(f.im);
        }
        /// <summary>
        /// Replaces f with a square root built from the base-field root of the norm re^2 + im^2,
        /// then applies a fixed sign rule; sqrtVerify squares the output to check it.
        /// </summary>
        public static void sqrt(Fp2 f)
        {
            var norm = new Fp();
            var scale = new Fp();
            var reOut = new Fp();
            var imOut = new Fp();
            FpLvl1.sqr(norm, f.re);
            FpLvl1.sqr(scale, f.im);
            FpLvl1.add(norm, norm, scale);
            FpLvl1.sqrt(norm);
            // When im is zero the norm root is replaced by re, so the next addition gives 2·re.
            FpLvl1.select(norm, norm, f.re, FpLvl1.isZero(f.im));
            FpLvl1.add(norm, norm, f.re);
            FpLvl1.add(reOut, norm, norm);
            FpLvl1.progenitor(scale, reOut);
            FpLvl1.mul(norm, norm, scale);
            FpLvl1.mul(scale, scale, f.im);
            FpLvl1.add(imOut, norm, norm);
            FpLvl1.sqr(imOut, imOut);
            FpLvl1.sub(reOut, reOut, imOut);
            // swap is set when reOut minus the square of twice the updated norm is zero; the
            // selects below then give (norm, scale) instead of (scale, -norm).
            int swap = FpLvl1.isZero(reOut);
            FpLvl1.neg(imOut, norm);
            FpLvl1.copy(reOut, scale);
            FpLvl1.select(reOut, reOut, norm, swap);
            FpLvl1.select(imOut, imOut, scale, swap);
            int reIsZero = FpLvl1.isZero(reOut);
            var encoded = new byte[32];
            FpLvl1.encode(encoded, 0, reOut);
            // The low bit of the first encoded byte is taken as the sign; negating turns 0 or 1
            // into a 0 or all-ones mask.
            int reSign = -(encoded[0] & 1);
            FpLvl1.encode(encoded, 0, imOut);
            int imSign = -(encoded[0] & 1);
            // The root is negated when re's sign bit is set, or when re is zero and im's sign bit
            // is set.
            int negate = (reSign | (reIsZero & imSign));
            FpLvl1.neg(norm, reOut);
            FpLvl1.select(f.re, reOut, norm, negate);
            FpLvl1.neg(norm, imOut);
            FpLvl1.select(f.im, imOut, norm, negate);
        }
        public static void encode(byte[] barr, int i, Fp2 f)
        {
            FpLvl1.encode(barr, i, f.re);
            FpLvl1.encode(barr, i + 32, f.im);
        }
        public static int isEqual(Fp2 f1, Fp2 f2)
        {
            return FpLvl1.isEqual(f1.re, f2.re) & FpLvl1.isEqual(f1.im, f2.im);
        }
        public static void copy(Fp2 f1, Fp2 f2)
        {
            FpLvl1.copy(f1.re, f2.re);
            FpLvl1.copy(f1.im, f2.im);
        }
        /// <summary>
        /// Computes (re + im)(re - im) and 2·re·im with two base-field products; all reads happen
        /// before f1 is written, so f1 may be f2, which powVartime relies on.
        /// </summary>
        public static void sqr(Fp2 f1, Fp2 f2)
        {
            var sum = new Fp();
            var diff = new Fp();
            var re = new Fp();
            var im = new Fp();
            FpLvl1.add(sum, f2.re, f2.im);
            FpLvl1.sub(diff, f2.re, f2.im);
            FpLvl1.mul(im, f2.re, f2.im);
            FpLvl1.add(im, im, im);
            FpLvl1.mul(re, sum, diff);
            FpLvl1.copy(f1.re, re);
            FpLvl1.copy(f1.im, im);
        }
        /// <summary>
        /// Uses three base-field products instead of four. For (1 + 2i)(3 + 4i): crossSum 21, temp
        /// 8, reProduct 3, giving -5 + 10i. Temporaries let f1 alias f2 or f3.
        /// </summary>
        public static void mul(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            var crossSum = new Fp();
            var temp = new Fp();
            var reProduct = new Fp();
            var imResult = new Fp();
            FpLvl1.add(crossSum, f2.re, f2.im);
            FpLvl1.add(temp, f3.re, f3.im);
            FpLvl1.mul(crossSum, crossSum, temp);
            FpLvl1.mul(temp, f2.im, f3.im);
            FpLvl1.mul(reProduct, f2.re, f3.re);
            FpLvl1.sub(imResult, crossSum, temp);
            FpLvl1.sub(imResult, imResult, reProduct);
            FpLvl1.sub(reProduct, reProduct, temp);
            FpLvl1.copy(f1.re, reProduct);
            FpLvl1.copy(f1.im, imResult);
        }
        private Fp2Lvl1() : base()
        {
        }
        public static Fp2 zero()
        {
            return new Fp2();
        }
        public static Fp2 one()
        {
            var result = new Fp2();
            FpLvl1.setOne(result.re);
            return result;
        }
        public static void setZero(Fp2 f)
        {
            FpLvl1.setZero(f.re);
            FpLvl1.setZero(f.im);
        }
        public static void setSmall(Fp2 f, long l)
        {
            FpLvl1.setSmall(f.re, l);
            FpLvl1.setZero(f.im);
        }
        public static void add(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            FpLvl1.add(f1.re, f2.re, f3.re);
            FpLvl1.add(f1.im, f2.im, f3.im);
        }
        public static void addOne(Fp2 f1, Fp2 f2)
        {
            Fp oneValue = FpLvl1.one();
            FpLvl1.add(f1.re, f2.re, oneValue);
            FpLvl1.copy(f1.im, f2.im);
        }
        public static void sub(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            FpLvl1.sub(f1.re, f2.re, f3.re);
            FpLvl1.sub(f1.im, f2.im, f3.im);
        }
        public static void neg(Fp2 f1, Fp2 f2)
        {
            FpLvl1.neg(f1.re, f2.re);
            FpLvl1.neg(f1.im, f2.im);
        }
        public static void mulSmall(Fp2 f1, Fp2 f2, long l)
        {
            FpLvl1.mulSmall(f1.re, f2.re, l);
            FpLvl1.mulSmall(f1.im, f2.im, l);
        }
        public static void half(Fp2 f1, Fp2 f2)
        {
            FpLvl1.half(f1.re, f2.re);
            FpLvl1.half(f1.im, f2.im);
        }
        /// <summary>
        /// Inverts farr[0..i-1] in place with one inv call: prefix[j] is farr[0]·…·farr[j],
        /// suffix[j] is the inverse of prefix[i-1-j], and farr[j] becomes
        /// prefix[j-1]·suffix[i-j-1]. For a, b, c: prefix a, ab, abc; suffix 1/abc, 1/ab, 1/a;
        /// results 1/a, 1/b, 1/c. i = 0 returns at once.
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
        /// Right-to-left binary exponentiation: each set bit of bi multiplies in the running
        /// square, so time depends on bi. For bi = 5 (binary 101) f1 ends as f2·f2^4; bi = 0 leaves
        /// f1 at one. f2 is copied before f1 is reset, so they may be the same object.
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
            return FpLvl1.isZero(f.re) & FpLvl1.isZero(f.im);
        }
        public static int isOne(Fp2 f)
        {
            Fp oneValue = FpLvl1.one();
            return FpLvl1.isEqual(f.re, oneValue) & FpLvl1.isZero(f.im);
        }
        /// <summary>
        /// Uses the norm re^2 + im^2, which is a square in the base field exactly when f is a
        /// square in the extension.
        /// </summary>
        public static int isSquare(Fp2 f)
        {
            var norm = new Fp();
            var imSquared = new Fp();
            FpLvl1.sqr(norm, f.re);
            FpLvl1.sqr(imSquared, f.im);
            FpLvl1.add(norm, norm, imSquared);
            return FpLvl1.isSquare(norm);
        }
        /// <summary>
        /// f keeps the computed root even when the returned equality flag shows it does not square
        /// back to the input.
        /// </summary>
        public static int sqrtVerify(Fp2 f)
        {
            var original = new Fp2();
            var squared = new Fp2();
            copy(original, f);
            sqrt(f);
            sqr(squared, f);
            return isEqual(original, squared);
        }
        public static void select(Fp2 f1, Fp2 f2, Fp2 f3, int i)
        {
            FpLvl1.select(f1.re, f2.re, f3.re, i);
            FpLvl1.select(f1.im, f2.im, f3.im, i);
        }
        public static void cswap(Fp2 f1, Fp2 f2, int i)
        {
            FpLvl1.cswap(f1.re, f2.re, i);
            FpLvl1.cswap(f1.im, f2.im, i);
        }
        public static byte[] encode(Fp2 f)
        {
            var result = new byte[ENCODED_BYTES];
            encode(result, 0, f);
            return result;
        }
        /// <summary>
        /// Reads re at i and im at i + 32 and ANDs their validity flags; both halves are decoded
        /// with no early return.
        /// </summary>
        public static int decode(Fp2 f, byte[] barr, int i)
        {
            int reValid = FpLvl1.decode(f.re, barr, i);
            int imValid = FpLvl1.decode(f.im, barr, i + 32);
            return reValid & imValid;
        }
    }
}
