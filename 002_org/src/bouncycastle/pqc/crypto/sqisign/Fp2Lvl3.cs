/*
 * Quadratic-extension arithmetic over the FpLvl3 field, where an Fp2 is re + im·i and i·i = -1 per
 * the products in mul and sqr. All operations are static and write into an Fp2 passed by the
 * caller, passing each coefficient step to FpLvl3. Checks return FpLvl3 flags combined with & and
 * |, and choices go through select masks rather than if statements. Elements encode to 96 bytes as
 * two 48-byte halves.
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
    internal sealed class Fp2Lvl3 : java.lang.Object
    {
        public const int ENCODED_BYTES = 96;
        /// <summary>
        /// f is a square exactly when its norm re^2 + im^2 is a square in the base field, so one
        /// FpLvl3.isSquare call decides it.
        /// </summary>
        public static int isSquare(Fp2 f)
        {
            var norm = new Fp();
            var imSquared = new Fp();
            FpLvl3.sqr(norm, f.re);
            FpLvl3.sqr(imSquared, f.im);
            FpLvl3.add(norm, norm, imSquared);
            return FpLvl3.isSquare(norm);
        }
        /// <summary>
        /// sqrt overwrites f, so a copy is kept to compare against the squared root; f holds the
        /// root whatever flag is returned.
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
        /// <summary>
        /// Multiplies the conjugate re - im·i by the inverse of re^2 + im^2, costing one base-field
        /// inversion. Example: 3 + 4i has norm 25, giving (3 - 4i)/25.
        /// </summary>
        public static void inv(Fp2 f)
        {
            var norm = new Fp();
            Fp imSquared = new Fp();
            FpLvl3.sqr(norm, f.re);
            FpLvl3.sqr(imSquared, f.im);
            FpLvl3.add(norm, norm, imSquared);
            FpLvl3.inv(norm);
            FpLvl3.mul(f.re, f.re, norm);
            FpLvl3.mul(f.im, f.im, norm);
            FpLvl3.neg(f.im, f.im);
        }
        /// <summary>
        /// Derives a root of f from the base-field square root of its norm, then picks one of the
        /// two roots ±r by the sign bits of the encoded parts.
        /// </summary>
        public static void sqrt(Fp2 f)
        {
            var norm = new Fp();
            var scale = new Fp();
            var reOut = new Fp();
            var imOut = new Fp();
            FpLvl3.sqr(norm, f.re);
            FpLvl3.sqr(scale, f.im);
            FpLvl3.add(norm, norm, scale);
            FpLvl3.sqrt(norm);
            // A zero im swaps the norm root for re itself, so norm + re below becomes 2·re.
            FpLvl3.select(norm, norm, f.re, FpLvl3.isZero(f.im));
            FpLvl3.add(norm, norm, f.re);
            FpLvl3.add(reOut, norm, norm);
            FpLvl3.progenitor(scale, reOut);
            FpLvl3.mul(norm, norm, scale);
            FpLvl3.mul(scale, scale, f.im);
            FpLvl3.add(imOut, norm, norm);
            FpLvl3.sqr(imOut, imOut);
            FpLvl3.sub(reOut, reOut, imOut);
            // The zero test picks the result pair: (scale, -norm) when reOut minus (2·norm)^2 is
            // nonzero, otherwise (norm, scale).
            int swap = FpLvl3.isZero(reOut);
            FpLvl3.neg(imOut, norm);
            FpLvl3.copy(reOut, scale);
            FpLvl3.select(reOut, reOut, norm, swap);
            FpLvl3.select(imOut, imOut, scale, swap);
            int reIsZero = FpLvl3.isZero(reOut);
            var encoded = new byte[48];
            FpLvl3.encode(encoded, 0, reOut);
            // Bit 0 of the first encoded byte serves as the sign; the minus makes a 0 or -1 mask.
            int reSign = -(encoded[0] & 1);
            FpLvl3.encode(encoded, 0, imOut);
            int imSign = -(encoded[0] & 1);
            // The root is negated if re's sign bit is set, or if re is zero and im's sign bit is
            // set.
            int negate = (reSign | (reIsZero & imSign));
            FpLvl3.neg(norm, reOut);
            FpLvl3.select(f.re, reOut, norm, negate);
            FpLvl3.neg(norm, imOut);
            FpLvl3.select(f.im, imOut, norm, negate);
        }
        /// <summary>
        /// Takes re from i and im from i + 48; both are decoded before their flags are ANDed.
        /// </summary>
        public static int decode(Fp2 f, byte[] barr, int i)
        {
            int reValid = FpLvl3.decode(f.re, barr, i);
            int imValid = FpLvl3.decode(f.im, barr, i + 48);
            return reValid & imValid;
        }
        /// <summary>
        /// Layout is re at i then im at i + 48, so barr needs 96 bytes from i.
        /// </summary>
        public static void encode(byte[] barr, int i, Fp2 f)
        {
            FpLvl3.encode(barr, i, f.re);
            FpLvl3.encode(barr, i + 48, f.im);
        }
        /// <summary>
        /// Montgomery's trick: one inverse of the product of the first i entries yields all i
        /// inverses. For x, y: prefix x, xy; suffix 1/xy, 1/x; farr[0] = 1/x and farr[1] = x·(1/xy)
        /// = 1/y. Overwriting farr[0] early is fine since the last loop reads only prefix and
        /// suffix.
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
        public static void addOne(Fp2 f1, Fp2 f2)
        {
            Fp oneValue = FpLvl3.one();
            FpLvl3.add(f1.re, f2.re, oneValue);
            FpLvl3.copy(f1.im, f2.im);
        }
        public static void half(Fp2 f1, Fp2 f2)
        {
            FpLvl3.half(f1.re, f2.re);
            FpLvl3.half(f1.im, f2.im);
        }
        public static void neg(Fp2 f1, Fp2 f2)
        {
            FpLvl3.neg(f1.re, f2.re);
            FpLvl3.neg(f1.im, f2.im);
        }
        /// <summary>
        /// Real part (re + im)(re - im) = re^2 - im^2 and imaginary part 2·re·im take two products;
        /// results land in f1 only at the end, so f1 may equal f2.
        /// </summary>
        public static void sqr(Fp2 f1, Fp2 f2)
        {
            var sum = new Fp();
            Fp diff = new Fp();
            var re = new Fp();
            Fp im = new Fp();
            FpLvl3.add(sum, f2.re, f2.im);
            FpLvl3.sub(diff, f2.re, f2.im);
            FpLvl3.mul(im, f2.re, f2.im);
            FpLvl3.add(im, im, im);
            FpLvl3.mul(re, sum, diff);
            FpLvl3.copy(f1.re, re);
            FpLvl3.copy(f1.im, im);
        }
        public static void mulSmall(Fp2 f1, Fp2 f2, long l)
        {
            FpLvl3.mulSmall(f1.re, f2.re, l);
            FpLvl3.mulSmall(f1.im, f2.im, l);
        }
        /// <summary>
        /// Scans bi from its lowest bit, multiplying f1 by the running power at each set bit; time
        /// varies with bi. bi = 6 (110) gives f2^2·f2^4. f2 is copied first, so f1 and f2 may be
        /// one object.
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
        public static void add(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            FpLvl3.add(f1.re, f2.re, f3.re);
            FpLvl3.add(f1.im, f2.im, f3.im);
        }
        /// <summary>
        /// For (2 + i)(1 + 3i): crossSum 3·4 = 12, temp 3, reProduct 2, giving -1 + 7i. Writes go
        /// through temporaries so f1 may alias an input.
        /// </summary>
        public static void mul(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            var crossSum = new Fp();
            Fp temp = new Fp();
            var reProduct = new Fp();
            var imResult = new Fp();
            FpLvl3.add(crossSum, f2.re, f2.im);
            FpLvl3.add(temp, f3.re, f3.im);
            FpLvl3.mul(crossSum, crossSum, temp);
            FpLvl3.mul(temp, f2.im, f3.im);
            FpLvl3.mul(reProduct, f2.re, f3.re);
            FpLvl3.sub(imResult, crossSum, temp);
            FpLvl3.sub(imResult, imResult, reProduct);
            FpLvl3.sub(reProduct, reProduct, temp);
            FpLvl3.copy(f1.re, reProduct);
            FpLvl3.copy(f1.im, imResult);
        }
        public static void sub(Fp2 f1, Fp2 f2, Fp2 f3)
        {
            FpLvl3.sub(f1.re, f2.re, f3.re);
            FpLvl3.sub(f1.im, f2.im, f3.im);
        }
        public static void setOne(Fp2 f)
        {
            FpLvl3.setOne(f.re);
            FpLvl3.setZero(f.im);
        }
        public static int isEqual(Fp2 f1, Fp2 f2)
        {
            return FpLvl3.isEqual(f1.re, f2.re) & FpLvl3.isEqual(f1.im, f2.im);
        }
        public static void copy(Fp2 f1, Fp2 f2)
        {
            FpLvl3.copy(f1.re, f2.re);
            FpLvl3.copy(f1.im, f2.im);
        }
        private Fp2Lvl3() : base()
        {
        }
        public static Fp2 zero()
        {
            return new Fp2();
        }
        /// <summary>
        /// im is left at a new Fp2's initial value, the same value zero() returns.
        /// </summary>
        public static Fp2 one()
        {
            Fp2 result = new Fp2();
            FpLvl3.setOne(result.re);
            return result;
        }
        public static void setZero(Fp2 f)
        {
            FpLvl3.setZero(f.re);
            FpLvl3.setZero(f.im);
        }
        public static void setSmall(Fp2 f, long l)
        {
            FpLvl3.setSmall(f.re, l);
            FpLvl3.setZero(f.im);
        }
        public static int isZero(Fp2 f)
        {
            return FpLvl3.isZero(f.re) & FpLvl3.isZero(f.im);
        }
        public static int isOne(Fp2 f)
        {
            Fp oneValue = FpLvl3.one();
            return FpLvl3.isEqual(f.re, oneValue) & FpLvl3.isZero(f.im);
        }
        public static void select(Fp2 f1, Fp2 f2, Fp2 f3, int i)
        {
            FpLvl3.select(f1.re, f2.re, f3.re, i);
            FpLvl3.select(f1.im, f2.im, f3.im, i);
        }
        public static byte[] encode(Fp2 f)
        {
            var result = new byte[ENCODED_BYTES];
            encode(result, 0, f);
            return result;
        }
    }
}
