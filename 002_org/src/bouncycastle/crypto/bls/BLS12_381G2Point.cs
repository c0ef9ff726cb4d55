/*
 * Represents points on the BLS12-381 G2 curve in affine Fp2 coordinates. A shared INFINITY
 * instance has null coordinates, and every arithmetic method tests the infinity flag before it
 * reads x or y. Points enter through of, which checks y² = x³ + B; ofUnchecked, the arithmetic
 * methods and the static constructor skip that check, and all of them go through the private
 * constructor. add and doublePoint apply the chord and tangent rules, each using one Fp2 inverse.
 * Both scalar multipliers are built on add and doublePoint: multiply scans the scalar from the low
 * bit up, and constantTimeMultiply scans from bit 255 down.
 */
using System;

namespace org.bouncycastle.crypto.bls
{
    /// <summary>
    /// Thin affine BLS12-381 G2 point type (<c>y² = x³ + 4(u+1)</c> over Fp2).
    /// </summary>
    public sealed class BLS12_381G2Point : java.lang.Object
    {
        /// <summary>G2 curve constant b'.</summary>
        
        public static readonly global::org.bouncycastle.crypto.bls.Fp2Element B;
        
        /// <summary>
        /// Shared identity element. It is built with null coordinates, so x() and y() return null
        /// for it, and every method that reads coordinates checks the infinity flag first.
        /// </summary>
        public static readonly global::org.bouncycastle.crypto.bls.BLS12_381G2Point INFINITY;
        
        /// <summary>
        /// Affine x coordinate; null only for INFINITY.
        /// </summary>
        private readonly global::org.bouncycastle.crypto.bls.Fp2Element affineX;
        
        /// <summary>
        /// Affine y coordinate; null only for INFINITY.
        /// </summary>
        private readonly global::org.bouncycastle.crypto.bls.Fp2Element affineY;
        
        /// <summary>
        /// True only for the INFINITY instance built in the static constructor; every other
        /// construction passes false.
        /// </summary>
        private readonly bool infinity;
        
        /// <summary>
        /// Accepts (x, y) only when y² equals x³ + B and throws IllegalArgumentException otherwise.
        /// It never returns INFINITY and does not test subgroup membership.
        /// </summary>
        public static global::org.bouncycastle.crypto.bls.BLS12_381G2Point of(global::org.bouncycastle.crypto.bls.Fp2Element x, global::org.bouncycastle.crypto.bls.Fp2Element y)
        {
            global::org.bouncycastle.crypto.bls.Fp2Element lhs = y.square();
            global::org.bouncycastle.crypto.bls.Fp2Element rhs = x.square().mul(x).add(B);
            if (!lhs.equals((object)rhs))
            {
                throw new global::java.lang.IllegalArgumentException("point not on BLS12-381 G2 curve E");
            }
            
            return new global::org.bouncycastle.crypto.bls.BLS12_381G2Point(x, y, false);
        }
        
        public bool isInfinity()
        {
            
            return infinity;
        }
        
        /// <summary>Constant-time double-and-always-add over 256 scalar bits.</summary>
        public global::org.bouncycastle.crypto.bls.BLS12_381G2Point constantTimeMultiply(global::java.math.BigInteger scalar)
        {
            if (scalar == null)
            {
                throw new global::java.lang.IllegalArgumentException("scalar must not be null");
            }
            // A negative scalar is handled by multiplying the negated point by |scalar|, so -3·P
            // is computed as 3·(-P).
            if (scalar.signum() < 0)
                return negate().constantTimeMultiply(scalar.negate());
            // Any multiple of INFINITY is INFINITY, so the loop is skipped.
            if (infinity)
                return global::org.bouncycastle.crypto.bls.BLS12_381G2Point.INFINITY;
            // Each of the 256 rounds calls doublePoint and add once, whatever the bit is, and then
            // picks the doubling or the doubled-plus-P result through table. Only bits 255 down to
            // 0 are read, so the scalar must be below 2^256. Example for 5 (binary 101): acc stays
            // INFINITY through bit 3, becomes P at bit 2, 2P at bit 1 and 4P + P = 5P at bit 0.
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point acc = global::org.bouncycastle.crypto.bls.BLS12_381G2Point.INFINITY;
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] table = new global::org.bouncycastle.crypto.bls.BLS12_381G2Point[2];
            for (int i = 255; i >= 0; i--)
            {
                global::org.bouncycastle.crypto.bls.BLS12_381G2Point doubled = acc.doublePoint();
                global::org.bouncycastle.crypto.bls.BLS12_381G2Point doubledAndUnconditionalAdd = doubled.add(this);
                table[0] = doubled;
                table[1] = doubledAndUnconditionalAdd;
                acc = table[scalar.testBit(i) ? 1 : 0];
            }
            return acc;
        }
        
        /// <summary>
        /// Right-to-left double-and-add that branches on each bit and loops bitLength times. power
        /// holds 2^i·P and is added into acc when bit i is set. Example for 5 (binary 101): bit 0
        /// adds P, bit 1 adds nothing, bit 2 adds 4P, giving 5P.
        /// </summary>
        public global::org.bouncycastle.crypto.bls.BLS12_381G2Point multiply(global::java.math.BigInteger scalar)
        {
            // A zero scalar or INFINITY gives INFINITY; a negative scalar is handled through
            // negate.
            if (scalar.signum() == 0 || infinity)
                return global::org.bouncycastle.crypto.bls.BLS12_381G2Point.INFINITY;
            if (scalar.signum() < 0)
                return negate().multiply(scalar.negate());
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point acc = global::org.bouncycastle.crypto.bls.BLS12_381G2Point.INFINITY;
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point power = this;
            for (int i = 0, n = scalar.bitLength(); i < n; i++)
            {
                if (scalar.testBit(i))
                    acc = acc.add(power);
                power = power.doublePoint();
            }
            return acc;
        }
        
        /// <summary>
        /// INFINITY is the identity on either side. Equal x means the two points are either equal,
        /// which is handed to doublePoint, or mirror images with opposite y, whose sum is INFINITY.
        /// </summary>
        public global::org.bouncycastle.crypto.bls.BLS12_381G2Point add(global::org.bouncycastle.crypto.bls.BLS12_381G2Point other)
        {
            if (infinity)
                return other;
            if (other.infinity)
                return this;
            if (affineX.equals((object)other.affineX))
            {
                if (affineY.equals((object)other.affineY))
                    return doublePoint();
                return global::org.bouncycastle.crypto.bls.BLS12_381G2Point.INFINITY;
            }
            // Because x1 ≠ x2 at this point, the denominator of the chord slope λ = (y2 - y1)/(x2
            // - x1) is invertible. Then x3 = λ² - x1 - x2 and y3 = λ(x1 - x3) - y1 give the third
            // intersection point reflected over the x-axis.
            global::org.bouncycastle.crypto.bls.Fp2Element lam = other.affineY.sub(affineY).mul(other.affineX.sub(affineX).inverse());
            global::org.bouncycastle.crypto.bls.Fp2Element x3 = lam.square().sub(affineX).sub(other.affineX);
            global::org.bouncycastle.crypto.bls.Fp2Element y3 = lam.mul(affineX.sub(x3)).sub(affineY);
            return new global::org.bouncycastle.crypto.bls.BLS12_381G2Point(x3, y3, false);
        }
        
        /// <summary>
        /// Skips the curve-equation check, so the caller must guarantee (x, y) is on E.
        /// </summary>
        internal static global::org.bouncycastle.crypto.bls.BLS12_381G2Point ofUnchecked(global::org.bouncycastle.crypto.bls.Fp2Element x, global::org.bouncycastle.crypto.bls.Fp2Element y)
        {
            
            return new global::org.bouncycastle.crypto.bls.BLS12_381G2Point(x, y, false);
        }
        
        /// <summary>
        /// INFINITY equals only another infinity point, and finite points compare both coordinates.
        /// This matches hashCode, which returns 0 for infinity and otherwise combines the
        /// coordinate hashes.
        /// </summary>
        public sealed override bool equals(object obj)
        {
            if (!(obj is global::org.bouncycastle.crypto.bls.BLS12_381G2Point))
            {
                return false;
            }
            
            global::org.bouncycastle.crypto.bls.BLS12_381G2Point other = (global::org.bouncycastle.crypto.bls.BLS12_381G2Point)(obj);
            if (infinity || other.infinity)
                return infinity == other.infinity;
            return affineX.equals((object)other.affineX) && affineY.equals((object)other.affineY);
        }
        
        public global::org.bouncycastle.crypto.bls.Fp2Element x()
        {
            
            return affineX;
        }
        
        public global::org.bouncycastle.crypto.bls.Fp2Element y()
        {
            
            return affineY;
        }
        
        /// <summary>
        /// A point with y = 0 has a vertical tangent, so its double is INFINITY; this check also
        /// keeps 2y invertible below. The tangent slope is λ = 3x²/(2y), then x' = λ² - 2x and y' =
        /// λ(x - x') - y.
        /// </summary>
        public global::org.bouncycastle.crypto.bls.BLS12_381G2Point doublePoint()
        {
            if (infinity || affineY.isZero())
                return global::org.bouncycastle.crypto.bls.BLS12_381G2Point.INFINITY;
            global::org.bouncycastle.crypto.bls.Fp2Element lam = affineX.square().mulFp(global::java.math.BigInteger.valueOf(3)).mul(affineY.mulFp(global::java.math.BigInteger.valueOf(2)).inverse());
            global::org.bouncycastle.crypto.bls.Fp2Element x = lam.square().sub(affineX.mulFp(global::java.math.BigInteger.valueOf(2)));
            global::org.bouncycastle.crypto.bls.Fp2Element y = lam.mul(affineX.sub(x)).sub(affineY);
            return new global::org.bouncycastle.crypto.bls.BLS12_381G2Point(x, y, false);
        }
        
        /// <summary>
        /// Returns the reflection (x, -y); INFINITY is its own negation.
        /// </summary>
        public global::org.bouncycastle.crypto.bls.BLS12_381G2Point negate()
        {
            if (infinity)
                return this;
            return new global::org.bouncycastle.crypto.bls.BLS12_381G2Point(affineX, affineY.neg(), false);
        }
        
        /// <summary>
        /// Private, so every instance comes from of, ofUnchecked, the arithmetic methods or the
        /// static constructor; it checks nothing.
        /// </summary>
        private BLS12_381G2Point(global::org.bouncycastle.crypto.bls.Fp2Element x, global::org.bouncycastle.crypto.bls.Fp2Element y, bool atInfinity)
        {
            infinity = atInfinity;
            affineX = x;
            affineY = y;
        }
        
        /// <summary>
        /// Infinity hashes to 0 because its coordinates are null.
        /// </summary>
        public sealed override int hashCode()
        {
            if (infinity)
                return 0;
            return affineX.hashCode() * 31 + affineY.hashCode();
        }
        
        public sealed override string toString()
        {
            if (infinity)
                return "G2(infinity)";
            return "G2(" + affineX + ", " + affineY + ")";
        }
        /// <summary>
        /// B is Fp2Element.of(4, 4), the 4(u+1) constant from the class summary. It is used by of
        /// and by G2 decompression in BLS12_381Serialization to evaluate x³ + B.
        /// </summary>
        static BLS12_381G2Point()
        {
            B = global::org.bouncycastle.crypto.bls.Fp2Element.of(4L, 4L);
            INFINITY = new global::org.bouncycastle.crypto.bls.BLS12_381G2Point(null, null, true);
        }
    }
}
