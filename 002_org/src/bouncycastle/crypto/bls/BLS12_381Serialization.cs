/*
 * Converts BLS12-381 points to and from compressed form: 48 bytes for G1 and 96 for G2, holding
 * only the big-endian x coordinate plus three flag bits at the top of the first byte. Bit 0x80
 * marks compression, 0x40 the point at infinity and 0x20 which of the two y roots is meant, chosen
 * by comparing y with HALF_P. Decoding checks the flags, strips them, rejects coordinates not
 * below P, recovers y as a square root of x³ + 4 for G1 or x³ + B for G2, and flips y to match the
 * sign bit. Infinity encodes as 0xC0 followed by zeros, and decoding accepts only that exact form.
 */
using System;

namespace org.bouncycastle.crypto.bls
{
    /// <summary>
    /// Compressed serialisation of BLS12-381 G1/G2 points.
    /// </summary>
    public class BLS12_381Serialization : java.lang.Object
    {
        /// <summary>
        /// Base field prime, shared with Fp2Element.
        /// </summary>
        private static readonly global::java.math.BigInteger P;
        
        /// <summary>
        /// P &gt;&gt; 1, which is (P - 1)/2 because P is odd; it is the threshold for the sign bit.
        /// </summary>
        private static readonly global::java.math.BigInteger HALF_P;
        
        /// <summary>
        /// Infinity is 0xC0 followed by 95 zero bytes. Otherwise x.c1 fills bytes 0–47 and x.c0
        /// fills bytes 48–95, with the flags OR-ed into byte 0 above c1's leading bits.
        /// </summary>
        public static byte[] compressG2(global::org.bouncycastle.crypto.bls.BLS12_381G2Point point)
        {
            if (point.isInfinity())
            {
                byte[] infinityEncoding = new byte[96];
                infinityEncoding[0] = unchecked((byte)(-64));
                return infinityEncoding;
            }
            global::org.bouncycastle.crypto.bls.Fp2Element x = point.x();
            global::org.bouncycastle.crypto.bls.Fp2Element y = point.y();
            byte[] xcBytes = org.bouncycastle.util.BigIntegers.asUnsignedByteArray(48, x.c1());
            byte[] xaBytes = org.bouncycastle.util.BigIntegers.asUnsignedByteArray(48, x.c0());
            byte[] encoding = new byte[96];
            global::System.Array.Copy((global::System.Array)xcBytes, 0, (global::System.Array)encoding, 0, 48);
            global::System.Array.Copy((global::System.Array)xaBytes, 0, (global::System.Array)encoding, 48, 48);
            // The tag is 0x80, or 0xA0 when y's sign is 1. The sbyte cast sign-extends it to a
            // negative int, but only the low eight bits survive the byte cast, so the OR sets
            // exactly the flag bits.
            int tag = 128 | (ySignFp2(y) << 5);
            encoding[0] = unchecked((byte)(encoding[0] | (sbyte)tag));
            return encoding;
        }
        
        /// <summary>
        /// The length must be 96 and the compression bit set; anything else throws
        /// IllegalArgumentException.
        /// </summary>
        public static global::org.bouncycastle.crypto.bls.BLS12_381G2Point decompressG2(byte[] encoded)
        {
            if (encoded == null || encoded.Length != 96)
            {
                throw new global::java.lang.IllegalArgumentException("G2 compressed encoding must be 96 bytes");
            }
            int tag = encoded[0] & 255;
            if ((tag & 128) == 0)
            {
                throw new global::java.lang.IllegalArgumentException("G2 compressed flag must be set");
            }
            // The infinity form needs the sign bit clear, the low five bits of byte 0 zero and
            // bytes 1–95 zero, which means exactly 0xC0 followed by zeros.
            if ((tag & 64) != 0)
            {
                if ((tag & 32) != 0)
                {
                    throw new global::java.lang.IllegalArgumentException("G2 infinity encoding has sign flag set");
                }
                if ((((sbyte)encoded[0] & ~224) & 255) != 0)
                {
                    throw new global::java.lang.IllegalArgumentException("G2 infinity encoding has non-zero x");
                }
                for (int i = 1; i < 96; i++)
                {
                    if ((int)(sbyte)encoded[i] != 0)
                    {
                        throw new global::java.lang.IllegalArgumentException("G2 infinity encoding has non-zero x");
                    }
                }
                return global::org.bouncycastle.crypto.bls.BLS12_381G2Point.INFINITY;
            }
            int sign = ((tag & 32) == 0) ? 0 : 1;
            byte[] xcBytes = new byte[48];
            global::System.Array.Copy((global::System.Array)encoded, 0, (global::System.Array)xcBytes, 0, 48);
            // Masking with 31 drops the three flag bits, so the first 48 bytes read as x.c1; bytes
            // 48–95 hold x.c0.
            xcBytes[0] = unchecked((byte)((int)(sbyte)xcBytes[0] & 31));
            global::java.math.BigInteger xc = new global::java.math.BigInteger(1, xcBytes);
            byte[] xaBytes = new byte[48];
            global::System.Array.Copy((global::System.Array)encoded, 48, (global::System.Array)xaBytes, 0, 48);
            global::java.math.BigInteger xa = new global::java.math.BigInteger(1, xaBytes);
            // Both components must be below P, so each x has a single accepted encoding.
            if (xa.compareTo(P) >= 0 || xc.compareTo(P) >= 0)
            {
                throw new global::java.lang.IllegalArgumentException("G2 x-coordinate components not in [0, p)");
            }
            // Solves y² = x³ + B; a null from sqrtOrNull means x has no curve point. The sign flip
            // chooses the root whose ySignFp2 matches the flag, and of then rechecks the curve
            // equation.
            global::org.bouncycastle.crypto.bls.Fp2Element x = global::org.bouncycastle.crypto.bls.Fp2Element.of(xa, xc);
            global::org.bouncycastle.crypto.bls.Fp2Element rhs = x.square().mul(x).add(global::org.bouncycastle.crypto.bls.BLS12_381G2Point.B);
            global::org.bouncycastle.crypto.bls.Fp2Element y = rhs.sqrtOrNull();
            if (y == null)
            {
                throw new global::java.lang.IllegalArgumentException("G2 x-coordinate is not on the curve");
            }
            if (ySignFp2(y) != sign)
            {
                y = y.neg();
            }
            return global::org.bouncycastle.crypto.bls.BLS12_381G2Point.of(x, y);
        }
        
        /// <summary>
        /// Same layout as compressG2, over one 48-byte x coordinate. The point is normalised first
        /// so that affine coordinates are read.
        /// </summary>
        public static byte[] compressG1(org.bouncycastle.math.ec.ECPoint point)
        {
            byte[] result;
            if (point.isInfinity())
            {
                result = new byte[48];
                result[0] = unchecked((byte)(-64));
                return result;
            }
            org.bouncycastle.math.ec.ECPoint normalized = point.normalize();
            global::java.math.BigInteger xBig = normalized.getAffineXCoord().toBigInteger();
            global::java.math.BigInteger yBig = normalized.getAffineYCoord().toBigInteger();
            result = org.bouncycastle.util.BigIntegers.asUnsignedByteArray(48, xBig);
            int tag = 128 | (ySignFp(yBig) << 5);
            result[0] = unchecked((byte)(result[0] | (sbyte)tag));
            return result;
        }
        
        /// <summary>
        /// Returns 1 when y &gt; (P - 1)/2, so y = 1 gives 0 and y = P - 1 gives 1. Hence y and P -
        /// y carry opposite signs whenever y ≠ 0.
        /// </summary>
        private static int ySignFp(global::java.math.BigInteger y)
        {
            return ((y.compareTo(HALF_P) > 0) ? 1 : 0);
        }
        
        /// <summary>
        /// Decides by c1 when it is nonzero and falls back to c0 only when c1 is zero. As a result
        /// y and -y get different signs unless y is zero.
        /// </summary>
        private static int ySignFp2(global::org.bouncycastle.crypto.bls.Fp2Element y)
        {
            if (y.c1().signum() != 0)
                return ((y.c1().compareTo(HALF_P) > 0) ? 1 : 0);
            return ((y.c0().compareTo(HALF_P) > 0) ? 1 : 0);
        }
        
        private BLS12_381Serialization()
        {
        }
        
        /// <summary>
        /// Same flag checks as decompressG2 over 48 bytes; the infinity form returns
        /// curve.getInfinity().
        /// </summary>
        public static org.bouncycastle.math.ec.ECPoint decompressG1(byte[] encoded, org.bouncycastle.math.ec.ECCurve curve)
        {
            if (encoded == null || encoded.Length != 48)
            {
                throw new global::java.lang.IllegalArgumentException("G1 compressed encoding must be 48 bytes");
            }
            int tag = encoded[0] & 255;
            if ((tag & 128) == 0)
            {
                throw new global::java.lang.IllegalArgumentException("G1 compressed flag must be set");
            }
            if ((tag & 64) != 0)
            {
                if ((tag & 32) != 0)
                {
                    throw new global::java.lang.IllegalArgumentException("G1 infinity encoding has sign flag set");
                }
                if ((((sbyte)encoded[0] & ~224) & 255) != 0)
                {
                    throw new global::java.lang.IllegalArgumentException("G1 infinity encoding has non-zero x");
                }
                for (int i = 1; i < 48; i++)
                {
                    if ((int)(sbyte)encoded[i] != 0)
                    {
                        throw new global::java.lang.IllegalArgumentException("G1 infinity encoding has non-zero x");
                    }
                }
                return curve.getInfinity();
            }
            int sign = ((tag & 32) == 0) ? 0 : 1;
            byte[] xBytes = new byte[48];
            global::System.Array.Copy((global::System.Array)encoded, 0, (global::System.Array)xBytes, 0, 48);
            xBytes[0] = unchecked((byte)((int)(sbyte)xBytes[0] & 31));
            global::java.math.BigInteger x = new global::java.math.BigInteger(1, xBytes);
            if (x.compareTo(P) >= 0)
            {
                throw new global::java.lang.IllegalArgumentException("G1 x-coordinate not in [0, p)");
            }
            // rhs = x³ + 4 mod P. Raising it to (P + 1)/4 gives a square root when one exists
            // because P ≡ 3 (mod 4), and squaring y back detects an x with no root.
            global::java.math.BigInteger rhs = x.multiply(x).mod(P).multiply(x).mod(P).add(global::java.math.BigInteger.valueOf(4)).mod(P);
            global::java.math.BigInteger y = rhs.modPow(P.add(global::java.math.BigInteger.ONE).shiftRight(2), P);
            if (!y.multiply(y).mod(P).equals((object)rhs))
            {
                throw new global::java.lang.IllegalArgumentException("G1 x-coordinate is not on the curve");
            }
            // Replaces y by P - y when its sign disagrees with the flag.
            if (ySignFp(y) != sign)
            {
                y = P.subtract(y);
            }
            return curve.createPoint(x, y);
        }
        static BLS12_381Serialization()
        {
            P = global::org.bouncycastle.crypto.bls.Fp2Element.P;
            // The right shift floors the halving, giving (P - 1)/2 for the odd P.
            HALF_P = P.shiftRight(1);
        }
    }
}
