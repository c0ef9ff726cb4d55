/*
 * Computes the BLS12-381 pairing of G1 points with G2 points, working entirely in Fp12. Each G2
 * point enters Fp12 by scaling its x with W_INV_SQUARED and its y with W_INV_CUBED, and each G1
 * point is embedded as Fp12 constants. multiPair runs one Miller loop over the bits of ABS_X for
 * all pairs together, multiplying every pair's line values into one accumulator. It then
 * conjugates the accumulator and applies a single final exponentiation, so a product of pairings
 * pays for only one. The final exponentiation is an easy part built from conjugation, inversion
 * and Frobenius maps, followed by hardPart, which raises to powers of X.
 */
using System;

namespace org.bouncycastle.crypto.bls
{
    /// <summary>
    /// BLS12-381 optimal ate pairing.
    /// </summary>
    public class BLS12_381Pairing : java.lang.Object
    {
        /// <summary>
        /// Absolute value of the loop parameter. Its bit length of 64 sets the Miller loop length,
        /// and it is the exponent used in expByX.
        /// </summary>
        private static readonly global::java.math.BigInteger ABS_X;
        
        /// <summary>
        /// (p⁴ - p² + 1)/r, with r the G1 group order: the exponent of the hard part of the final
        /// exponentiation.
        /// </summary>
        public static readonly global::java.math.BigInteger HARD_EXPONENT;
        
        /// <summary>
        /// Negative loop parameter, equal to -ABS_X.
        /// </summary>
        private static readonly global::java.math.BigInteger X;
        
        /// <summary>
        /// (X - 1)²/3, the first exponent applied in hardPart.
        /// </summary>
        private static readonly global::java.math.BigInteger X_MINUS_1_SQ_OVER_3;
        
        /// <summary>
        /// The constants 2 and 3 embedded in Fp12, used for the tangent slope.
        /// </summary>
        private static readonly global::org.bouncycastle.crypto.bls.Fp12Element TWO;
        
        private static readonly global::org.bouncycastle.crypto.bls.Fp12Element THREE;
        
        /// <summary>
        /// Scale factors that carry a G2 point's Fp2 coordinates into Fp12: x is multiplied by
        /// W_INV_SQUARED and y by W_INV_CUBED.
        /// </summary>
        private static readonly global::org.bouncycastle.crypto.bls.Fp12Element W_INV_SQUARED;
        
        private static readonly global::org.bouncycastle.crypto.bls.Fp12Element W_INV_CUBED;
        
        /// <summary>
        /// Mismatched array lengths throw. A pair with infinity on either side contributes 1 to the
        /// product and is dropped, so size counts the remaining pairs, and input that is all
        /// infinities returns ONE without running the loop.
        /// </summary>
        public static global::org.bouncycastle.crypto.bls.Fp12Element multiPair(org.bouncycastle.math.ec.ECPoint[] g1Points, global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] g2Points)
        {
            if (g1Points.Length != g2Points.Length)
            {
                throw new global::java.lang.IllegalArgumentException("g1 / g2 arrays must be the same length");
            }
            
            int size = 0;
            for (int i = 0; i < g1Points.Length; i++)
            {
                if (!g1Points[i].isInfinity() && !g2Points[i].isInfinity())
                {
                    size++;
                }
            }
            if (size == 0)
                return global::org.bouncycastle.crypto.bls.Fp12Element.ONE;
            // For each pair the arrays hold P's coordinates (px, py), the running point T (x, y)
            // and the fixed point Q (xCopy, yCopy). T starts equal to Q.
            global::org.bouncycastle.crypto.bls.Fp12Element[] px = new global::org.bouncycastle.crypto.bls.Fp12Element[size];
            global::org.bouncycastle.crypto.bls.Fp12Element[] py = new global::org.bouncycastle.crypto.bls.Fp12Element[size];
            global::org.bouncycastle.crypto.bls.Fp12Element[] x = new global::org.bouncycastle.crypto.bls.Fp12Element[size];
            global::org.bouncycastle.crypto.bls.Fp12Element[] y = new global::org.bouncycastle.crypto.bls.Fp12Element[size];
            global::org.bouncycastle.crypto.bls.Fp12Element[] xCopy = new global::org.bouncycastle.crypto.bls.Fp12Element[size];
            global::org.bouncycastle.crypto.bls.Fp12Element[] yCopy = new global::org.bouncycastle.crypto.bls.Fp12Element[size];
            int idx = 0;
            for (int i = 0; i < g1Points.Length; i++)
            {
                if (g1Points[i].isInfinity() || g2Points[i].isInfinity())
                    continue;
                // normalize yields P's affine coordinates; Q is already affine.
                org.bouncycastle.math.ec.ECPoint g1Affine = g1Points[i].normalize();
                px[idx] = liftFp(g1Affine.getAffineXCoord().toBigInteger());
                py[idx] = liftFp(g1Affine.getAffineYCoord().toBigInteger());
                global::org.bouncycastle.crypto.bls.Fp12Element qX = liftFp2(g2Points[i].x()).mul(W_INV_SQUARED);
                global::org.bouncycastle.crypto.bls.Fp12Element qY = liftFp2(g2Points[i].y()).mul(W_INV_CUBED);
                xCopy[idx] = qX;
                yCopy[idx] = qY;
                x[idx] = qX;
                y[idx] = qY;
                idx++;
            }
            global::org.bouncycastle.crypto.bls.Fp12Element f = global::org.bouncycastle.crypto.bls.Fp12Element.ONE;
            // ABS_X has bit length 64, so i runs from 62 down to 0; the top bit is covered by T
            // starting at Q. Each round squares f, doubles every T and multiplies in its tangent
            // line at P. For a set bit it then adds Q to every T and multiplies in the chord line.
            int len = ABS_X.bitLength();
            for (int i = len - 1 - 1; i >= 0; i--)
            {
                f = f.square();
                for (int j = 0; j < size; j++)
                {
                    global::org.bouncycastle.crypto.bls.Fp12Element[] step = doubleAndLine(x[j], y[j], px[j], py[j]);
                    x[j] = step[0];
                    y[j] = step[1];
                    f = f.mul(step[2]);
                }
                if (ABS_X.testBit(i))
                {
                    for (int j = 0; j < size; j++)
                    {
                        global::org.bouncycastle.crypto.bls.Fp12Element[] step = addAndLine(x[j], y[j], xCopy[j], yCopy[j], px[j], py[j]);
                        x[j] = step[0];
                        y[j] = step[1];
                        f = f.mul(step[2]);
                    }
                }
            }
            // The loop ran over |X|, and conjugating f accounts for X being negative. After the
            // easy part of the final exponentiation, conjugation acts as inversion.
            return finalExponentiation(f.conjugate());
        }
        
        /// <summary>
        /// Embeds an Fp value as the constant term of Fp12 by nesting it through Fp2 and Fp6.
        /// </summary>
        private static global::org.bouncycastle.crypto.bls.Fp12Element liftFp(global::java.math.BigInteger value)
        {
            return global::org.bouncycastle.crypto.bls.Fp12Element.fromFp6(global::org.bouncycastle.crypto.bls.Fp6Element.fromFp2(global::org.bouncycastle.crypto.bls.Fp2Element.fromFp(value)));
        }
        
        /// <summary>
        /// Computes f^X for the negative X by raising to ABS_X and conjugating. This equals f^X
        /// only for f in the cyclotomic subgroup, which holds for values that have passed the easy
        /// part.
        /// </summary>
        private static global::org.bouncycastle.crypto.bls.Fp12Element expByX(global::org.bouncycastle.crypto.bls.Fp12Element f)
        {
            return f.modPow(ABS_X).conjugate();
        }
        
        /// <summary>
        /// Easy part: conjugate times inverse gives f^(p⁶ - 1), then the Frobenius-squared image
        /// times itself raises that to p² + 1. The result lies in the cyclotomic subgroup that
        /// hardPart and expByX rely on.
        /// </summary>
        private static global::org.bouncycastle.crypto.bls.Fp12Element finalExponentiation(global::org.bouncycastle.crypto.bls.Fp12Element f)
        {
            global::org.bouncycastle.crypto.bls.Fp12Element f1 = f.conjugate().mul(f.inverse());
            global::org.bouncycastle.crypto.bls.Fp12Element f2 = f1.frobeniusSquared().mul(f1);
            return hardPart(f2);
        }
        
        /// <summary>
        /// Computes y0 = f^((X-1)²/3), y1 = y0^(X+p), y2 = y1^(X²) and y3 = y2·y1^(p²)·y1⁻¹, then
        /// returns y3·f. Overall this raises f to (X-1)²(X+p)(X²+p²-1)/3 + 1. The input must
        /// already be in the cyclotomic subgroup, since conjugate stands in for inversion.
        /// </summary>
        public static global::org.bouncycastle.crypto.bls.Fp12Element hardPart(global::org.bouncycastle.crypto.bls.Fp12Element f)
        {
            global::org.bouncycastle.crypto.bls.Fp12Element y0 = f.modPow(X_MINUS_1_SQ_OVER_3);
            global::org.bouncycastle.crypto.bls.Fp12Element y1 = expByX(y0).mul(y0.frobenius());
            global::org.bouncycastle.crypto.bls.Fp12Element y2 = expByX(expByX(y1));
            global::org.bouncycastle.crypto.bls.Fp12Element y3 = y2.mul(y1.frobeniusSquared()).mul(y1.conjugate());
            return y3.mul(f);
        }
        
        /// <summary>
        /// Embeds an Fp2 value as the constant Fp6 half of Fp12.
        /// </summary>
        private static global::org.bouncycastle.crypto.bls.Fp12Element liftFp2(global::org.bouncycastle.crypto.bls.Fp2Element value)
        {
            return global::org.bouncycastle.crypto.bls.Fp12Element.fromFp6(global::org.bouncycastle.crypto.bls.Fp6Element.fromFp2(value));
        }
        
        /// <summary>
        /// Returns {x of 2T, y of 2T, line}. The tangent slope is λ = 3xT²/(2yT), the doubled point
        /// follows the usual affine formulas, and the tangent line is evaluated at P as yP - yT -
        /// λ(xP - xT).
        /// </summary>
        private static global::org.bouncycastle.crypto.bls.Fp12Element[] doubleAndLine(global::org.bouncycastle.crypto.bls.Fp12Element xT, global::org.bouncycastle.crypto.bls.Fp12Element yT, global::org.bouncycastle.crypto.bls.Fp12Element xP, global::org.bouncycastle.crypto.bls.Fp12Element yP)
        {
            global::org.bouncycastle.crypto.bls.Fp12Element lambda = xT.square().mul(THREE).mul(TWO.mul(yT).inverse());
            global::org.bouncycastle.crypto.bls.Fp12Element v2X = lambda.square().sub(xT).sub(xT);
            global::org.bouncycastle.crypto.bls.Fp12Element v2Y = lambda.mul(xT.sub(v2X)).sub(yT);
            global::org.bouncycastle.crypto.bls.Fp12Element l = yP.sub(yT).sub(lambda.mul(xP.sub(xT)));
            return new global::org.bouncycastle.crypto.bls.Fp12Element[] { v2X, v2Y, l };
        }
        
        /// <summary>
        /// Same shape as doubleAndLine, but with the chord slope (yQ - yT)/(xQ - xT) through T and
        /// Q; the returned point is T + Q.
        /// </summary>
        private static global::org.bouncycastle.crypto.bls.Fp12Element[] addAndLine(global::org.bouncycastle.crypto.bls.Fp12Element xT, global::org.bouncycastle.crypto.bls.Fp12Element yT, global::org.bouncycastle.crypto.bls.Fp12Element xQ, global::org.bouncycastle.crypto.bls.Fp12Element yQ, global::org.bouncycastle.crypto.bls.Fp12Element xP, global::org.bouncycastle.crypto.bls.Fp12Element yP)
        {
            global::org.bouncycastle.crypto.bls.Fp12Element lambda = yQ.sub(yT).mul((xQ.sub(xT)).inverse());
            global::org.bouncycastle.crypto.bls.Fp12Element v2X = lambda.square().sub(xT).sub(xQ);
            global::org.bouncycastle.crypto.bls.Fp12Element v2Y = lambda.mul(xT.sub(v2X)).sub(yT);
            global::org.bouncycastle.crypto.bls.Fp12Element l = yP.sub(yT).sub(lambda.mul(xP.sub(xT)));
            return new global::org.bouncycastle.crypto.bls.Fp12Element[] { v2X, v2Y, l };
        }
        
        private BLS12_381Pairing()
        {
        }
        
        /// <summary>
        /// A single pairing, computed as a one-element multiPair.
        /// </summary>
        public static global::org.bouncycastle.crypto.bls.Fp12Element pair(org.bouncycastle.math.ec.ECPoint g1Point, global::org.bouncycastle.crypto.bls.BLS12_381G2Point g2Point)
        {
            
            return multiPair(new org.bouncycastle.math.ec.ECPoint[] { g1Point }, new global::org.bouncycastle.crypto.bls.BLS12_381G2Point[] { g2Point });
        }
        /// <summary>
        /// If (X - 1)² leaves a remainder mod 3, the static constructor throws, and the type cannot
        /// initialise.
        /// </summary>
        static BLS12_381Pairing()
        {
            ABS_X = new global::java.math.BigInteger("d201000000010000", 16);
            HARD_EXPONENT = global::org.bouncycastle.crypto.bls.Fp2Element.P.pow(4).subtract(global::org.bouncycastle.crypto.bls.Fp2Element.P.pow(2)).add(global::java.math.BigInteger.ONE).divide(global::org.bouncycastle.crypto.bls.BLS12_381G1.ORDER);
            X = ABS_X.negate();
            global::java.math.BigInteger xMinus1Sq = X.subtract(global::java.math.BigInteger.ONE).pow(2);
            global::java.math.BigInteger[] divMod = xMinus1Sq.divideAndRemainder(global::java.math.BigInteger.valueOf(3));
            if (divMod[1].signum() != 0)
            {
                throw new global::java.lang.IllegalStateException("(x - 1)^2 must be divisible by 3 for BLS12 family");
            }
            X_MINUS_1_SQ_OVER_3 = divMod[0];
            // twoInv is 2⁻¹ mod p, and negTwoInv is the Fp2 element (2⁻¹, p - 2⁻¹).
            global::java.math.BigInteger twoInv = global::java.math.BigInteger.valueOf(2).modInverse(global::org.bouncycastle.crypto.bls.Fp2Element.P);
            global::org.bouncycastle.crypto.bls.Fp2Element negTwoInv = global::org.bouncycastle.crypto.bls.Fp2Element.of(twoInv, global::org.bouncycastle.crypto.bls.Fp2Element.P.subtract(twoInv));
            // W_INV_SQUARED places negTwoInv in the third Fp2 slot of the first Fp6 half.
            // W_INV_CUBED places it in the second Fp2 slot of the other Fp6 half.
            W_INV_SQUARED = global::org.bouncycastle.crypto.bls.Fp12Element.fromFp6(global::org.bouncycastle.crypto.bls.Fp6Element.of(global::org.bouncycastle.crypto.bls.Fp2Element.ZERO, global::org.bouncycastle.crypto.bls.Fp2Element.ZERO, negTwoInv));
            W_INV_CUBED = global::org.bouncycastle.crypto.bls.Fp12Element.of(global::org.bouncycastle.crypto.bls.Fp6Element.ZERO, global::org.bouncycastle.crypto.bls.Fp6Element.of(global::org.bouncycastle.crypto.bls.Fp2Element.ZERO, negTwoInv, global::org.bouncycastle.crypto.bls.Fp2Element.ZERO));
            TWO = liftFp(global::java.math.BigInteger.valueOf(2));
            THREE = liftFp(global::java.math.BigInteger.valueOf(3));
        }
    }
}
