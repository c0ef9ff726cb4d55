/*
 * Constructs the P, Q, PmQ basis for curves over the level-5 field and records in a compact hint
 * how the first point's x-coordinate was obtained, so fromHint can rebuild the same basis. Both
 * directions normalize the curve and A24, set the second x-coordinate to -(A + first x), multiply
 * both points by the cofactor, and double them. differencePoint's result then goes into Q and the
 * second point into PmQ. GfFieldLvl5.INSTANCE is passed to every operation, and A = 0 uses the
 * fixed E0BasisLvl5 points.
 */
using java.lang;
using java.math;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class EcBasisLvl5 : Object
    {
        private static readonly GfField field;
        public static readonly BigInteger P_COFACTOR_FOR_2F;
        /// <summary>
        /// 5 is the bit length of P_COFACTOR_FOR_2F = 27 (11011 in binary) and must stay in step
        /// with it.
        /// </summary>
        public const int P_COFACTOR_FOR_2F_BITLENGTH = 5;
        /// <summary>
        /// Reads the flag from bit 0 and a 7-bit counter from bits 1 to 7. A nonzero counter
        /// rebuilds x directly: counter · A for flag 0, or -A over (real 1, imaginary counter) for
        /// flag 1. A zero counter, including a search value that was a multiple of 128 before
        /// masking, reruns the search from 128. The return value is always 1.
        /// </summary>
        public static int fromHint(EcBasis eb, EcCurve ec, int i1, int i2)
        {
            EcOps.normalizeCurveAndA24(EcBasisLvl5.field, ec);
            if (Fp2.isZero(ec.A) != 0)
            {
                EcBasisLvl5.basisE02f(eb, ec, i1);
                return 1;
            }
            int num = i2 & 1;
            int i3 = i2 >>> 1 & 127;
            EcPoint ecPoint = new EcPoint();
            EcPoint ecPoint2 = new EcPoint();
            if (i3 == 0)
            {
                if (num == 0)
                {
                    EcBasisOps.findNaXCoord(EcBasisLvl5.field, ecPoint.x, ec, 128);
                }
                else
                {
                    EcBasisOps.findNqrFactor(EcBasisLvl5.field, ecPoint.x, ec, 128);
                }
            }
            else if (num == 0)
            {
                EcBasisLvl5.field.fp2MulSmall(ecPoint.x, ec.A, i3);
            }
            else
            {
                Fp.setOne(ecPoint.x.re);
                Fp.setSmall(ecPoint.x.im, i3);
                EcBasisLvl5.field.fp2Inv(ecPoint.x);
                EcBasisLvl5.field.fp2Mul(ecPoint.x, ecPoint.x, ec.A);
                EcBasisLvl5.field.fp2Neg(ecPoint.x, ecPoint.x);
            }
            Fp2.setOne(ecPoint.z);
            EcBasisLvl5.field.fp2Add(ecPoint2.x, ec.A, ecPoint.x);
            EcBasisLvl5.field.fp2Neg(ecPoint2.x, ecPoint2.x);
            Fp2.setOne(ecPoint2.z);
            EcBasisLvl5.clearCofactorForMaximalEvenOrder(ecPoint, ec, i1);
            EcBasisLvl5.clearCofactorForMaximalEvenOrder(ecPoint2, ec, i1);
            EcBasisOps.differencePoint(EcBasisLvl5.field, eb.Q, ecPoint, ecPoint2, ec);
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.PmQ, ecPoint2);
            return 1;
        }
        /// <summary>
        /// Throws IllegalArgumentException unless A is zero. It takes the two E0 points with Z = 1,
        /// doubles each 500 - i times with the A = 0 formula (i = 400 means 100 doublings), and
        /// computes PmQ from them.
        /// </summary>
        public static void basisE02f(EcBasis eb, EcCurve ec, int i)
        {
            if (Fp2.isZero(ec.A) == 0)
            {
                throw new java.lang.IllegalArgumentException("basisE02f requires A = 0");
            }
            EcPoint ecPoint = new EcPoint(E0BasisLvl5.BASIS_E0_PX, Fp2.one());
            EcPoint ecPoint2 = new EcPoint(E0BasisLvl5.BASIS_E0_QX, Fp2.one());
            int j = 0;
            while (j < 500 - i)
            {
                EcArith.xDBL_E0(EcBasisLvl5.field, ecPoint, ecPoint);
                EcArith.xDBL_E0(EcBasisLvl5.field, ecPoint2, ecPoint2);
                j++;
            }
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.Q, ecPoint2);
            EcBasisOps.differencePoint(EcBasisLvl5.field, eb.PmQ, ecPoint, ecPoint2, ec);
        }
        /// <summary>
        /// Ladder multiplication by 27, then 500 - i doublings in place. The doubling trusts
        /// ec.isA24ComputedAndNormalized to skip the A24.z factor, so normalizeCurveAndA24 has to
        /// run first.
        /// </summary>
        public static void clearCofactorForMaximalEvenOrder(EcPoint ep, EcCurve ec, int i)
        {
            EcLadder.mul(EcBasisLvl5.field, ep, EcBasisLvl5.P_COFACTOR_FOR_2F, 5, ep, ec);
            int j = 0;
            while (j < 500 - i)
            {
                EcArith.xDBL_A24(EcBasisLvl5.field, ep, ep, ec.A24, ec.isA24ComputedAndNormalized);
                j++;
            }
        }
        private EcBasisLvl5()
        {
        }
        /// <summary>
        /// The flag is 1 when fp2IsSquare reports A as a square, which selects findNqrFactor, and 0
        /// otherwise, which selects findNaXCoord; both start at 1. The search result's low 7 bits
        /// sit above the flag, so flag 1 with result 2 encodes as 5. A = 0 returns 0 after building
        /// the E0 basis.
        /// </summary>
        public static int toHint(EcBasis eb, EcCurve ec, int i)
        {
            EcOps.normalizeCurveAndA24(EcBasisLvl5.field, ec);
            if (Fp2.isZero(ec.A) != 0)
            {
                EcBasisLvl5.basisE02f(eb, ec, i);
                return 0;
            }
            EcPoint ecPoint = new EcPoint();
            EcPoint ecPoint2 = new EcPoint();
            int num = EcBasisLvl5.field.fp2IsSquare(ec.A) == 0 ? 0 : 1;
            int num2;
            if (num == 0)
            {
                num2 = EcBasisOps.findNaXCoord(EcBasisLvl5.field, ecPoint.x, ec, 1);
            }
            else
            {
                num2 = EcBasisOps.findNqrFactor(EcBasisLvl5.field, ecPoint.x, ec, 1);
            }
            Fp2.setOne(ecPoint.z);
            // The second point's x is -(A + x) with Z = 1.
            EcBasisLvl5.field.fp2Add(ecPoint2.x, ec.A, ecPoint.x);
            EcBasisLvl5.field.fp2Neg(ecPoint2.x, ecPoint2.x);
            Fp2.setOne(ecPoint2.z);
            EcBasisLvl5.clearCofactorForMaximalEvenOrder(ecPoint, ec, i);
            EcBasisLvl5.clearCofactorForMaximalEvenOrder(ecPoint2, ec, i);
            // Q takes the difference of the cleared points, while P and PmQ take the points
            // themselves.
            EcBasisOps.differencePoint(EcBasisLvl5.field, eb.Q, ecPoint, ecPoint2, ec);
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.PmQ, ecPoint2);
            return (num2 & 127) << 1 | num;
        }
        /// <summary>
        /// Sets the level-5 field instance and the cofactor 27.
        /// </summary>
        static EcBasisLvl5()
        {
            field = GfFieldLvl5.INSTANCE;
            P_COFACTOR_FOR_2F = BigInteger.valueOf(27L);
        }
    }
}
