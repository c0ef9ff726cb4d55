/*
 * Constructs the P, Q, PmQ basis for curves over the level-3 field and packs the way the first
 * point's x-coordinate was chosen into a hint that fromHint can replay. Both directions normalize
 * the curve and its A24 constant, derive a first x-coordinate and take -(A + x) as the second.
 * They scale both points by the cofactor, double them, and finish with differencePoint, whose
 * output goes to Q while the second point goes to PmQ. Every field and point operation is given
 * GfFieldLvl3.INSTANCE explicitly. For A = 0 the fixed E0BasisLvl3 points are used instead.
 */
using java.lang;
using java.math;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class EcBasisLvl3 : Object
    {
        private static readonly GfField field;
        public static readonly BigInteger P_COFACTOR_FOR_2F;
        /// <summary>
        /// 7 is the bit length of P_COFACTOR_FOR_2F = 65 (1000001 in binary) and is passed to
        /// EcLadder.mul alongside it.
        /// </summary>
        public const int P_COFACTOR_FOR_2F_BITLENGTH = 7;
        /// <summary>
        /// Bit 0 of the hint picks the construction and bits 1 to 7 a counter. A nonzero counter
        /// gives x = counter · A when bit 0 is 0, and x = -A divided by (real 1, imaginary counter)
        /// when it is 1. A counter of 0, which also results when toHint's search value is a
        /// multiple of 128, falls back to the search started at 128. Returns 1 in every path.
        /// </summary>
        public static int fromHint(EcBasis eb, EcCurve ec, int i1, int i2)
        {
            EcOps.normalizeCurveAndA24(EcBasisLvl3.field, ec);
            if (Fp2.isZero(ec.A) != 0)
            {
                EcBasisLvl3.basisE02f(eb, ec, i1);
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
                    EcBasisOps.findNaXCoord(EcBasisLvl3.field, ecPoint.x, ec, 128);
                }
                else
                {
                    EcBasisOps.findNqrFactor(EcBasisLvl3.field, ecPoint.x, ec, 128);
                }
            }
            else if (num == 0)
            {
                EcBasisLvl3.field.fp2MulSmall(ecPoint.x, ec.A, i3);
            }
            else
            {
                Fp.setOne(ecPoint.x.re);
                Fp.setSmall(ecPoint.x.im, i3);
                EcBasisLvl3.field.fp2Inv(ecPoint.x);
                EcBasisLvl3.field.fp2Mul(ecPoint.x, ecPoint.x, ec.A);
                EcBasisLvl3.field.fp2Neg(ecPoint.x, ecPoint.x);
            }
            Fp2.setOne(ecPoint.z);
            EcBasisLvl3.field.fp2Add(ecPoint2.x, ec.A, ecPoint.x);
            EcBasisLvl3.field.fp2Neg(ecPoint2.x, ecPoint2.x);
            Fp2.setOne(ecPoint2.z);
            EcBasisLvl3.clearCofactorForMaximalEvenOrder(ecPoint, ec, i1);
            EcBasisLvl3.clearCofactorForMaximalEvenOrder(ecPoint2, ec, i1);
            EcBasisOps.differencePoint(EcBasisLvl3.field, eb.Q, ecPoint, ecPoint2, ec);
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.PmQ, ecPoint2);
            return 1;
        }
        /// <summary>
        /// fp2IsSquare on A selects findNqrFactor (square, flag 1) or findNaXCoord (non-square,
        /// flag 0), each started at 1. The returned value is masked to 7 bits and shifted above the
        /// flag, so a non-square A with result 3 encodes as 6. A = 0 goes to the E0 basis with hint
        /// 0.
        /// </summary>
        public static int toHint(EcBasis eb, EcCurve ec, int i)
        {
            EcOps.normalizeCurveAndA24(EcBasisLvl3.field, ec);
            if (Fp2.isZero(ec.A) != 0)
            {
                EcBasisLvl3.basisE02f(eb, ec, i);
                return 0;
            }
            EcPoint ecPoint = new EcPoint();
            EcPoint ecPoint2 = new EcPoint();
            int num = EcBasisLvl3.field.fp2IsSquare(ec.A) == 0 ? 0 : 1;
            int num2;
            if (num == 0)
            {
                num2 = EcBasisOps.findNaXCoord(EcBasisLvl3.field, ecPoint.x, ec, 1);
            }
            else
            {
                num2 = EcBasisOps.findNqrFactor(EcBasisLvl3.field, ecPoint.x, ec, 1);
            }
            Fp2.setOne(ecPoint.z);
            // The second x-coordinate is -(A + x).
            EcBasisLvl3.field.fp2Add(ecPoint2.x, ec.A, ecPoint.x);
            EcBasisLvl3.field.fp2Neg(ecPoint2.x, ecPoint2.x);
            Fp2.setOne(ecPoint2.z);
            EcBasisLvl3.clearCofactorForMaximalEvenOrder(ecPoint, ec, i);
            EcBasisLvl3.clearCofactorForMaximalEvenOrder(ecPoint2, ec, i);
            // The difference is stored in Q, after which P and PmQ receive the two cleared points.
            EcBasisOps.differencePoint(EcBasisLvl3.field, eb.Q, ecPoint, ecPoint2, ec);
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.PmQ, ecPoint2);
            return (num2 & 127) << 1 | num;
        }
        /// <summary>
        /// Requires A = 0 and otherwise throws IllegalArgumentException. It doubles the two E0
        /// starting points 376 - i times with the A = 0 formula and derives PmQ from them; i = 300
        /// means 76 doublings.
        /// </summary>
        public static void basisE02f(EcBasis eb, EcCurve ec, int i)
        {
            if (Fp2.isZero(ec.A) == 0)
            {
                throw new java.lang.IllegalArgumentException("basisE02f requires A = 0");
            }
            EcPoint ecPoint = new EcPoint(E0BasisLvl3.BASIS_E0_PX, Fp2.one());
            EcPoint ecPoint2 = new EcPoint(E0BasisLvl3.BASIS_E0_QX, Fp2.one());
            int j = 0;
            while (j < 376 - i)
            {
                EcArith.xDBL_E0(EcBasisLvl3.field, ecPoint, ecPoint);
                EcArith.xDBL_E0(EcBasisLvl3.field, ecPoint2, ecPoint2);
                j++;
            }
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.Q, ecPoint2);
            EcBasisOps.differencePoint(EcBasisLvl3.field, eb.PmQ, ecPoint, ecPoint2, ec);
        }
        /// <summary>
        /// Ladder multiplication by 65, then 376 - i in-place doublings with A24. Skipping the
        /// A24.z factor depends on ec.isA24ComputedAndNormalized, so the curve must already be
        /// normalized.
        /// </summary>
        public static void clearCofactorForMaximalEvenOrder(EcPoint ep, EcCurve ec, int i)
        {
            EcLadder.mul(EcBasisLvl3.field, ep, EcBasisLvl3.P_COFACTOR_FOR_2F, 7, ep, ec);
            int j = 0;
            while (j < 376 - i)
            {
                EcArith.xDBL_A24(EcBasisLvl3.field, ep, ep, ec.A24, ec.isA24ComputedAndNormalized);
                j++;
            }
        }
        private EcBasisLvl3()
        {
        }
        /// <summary>
        /// Binds the level-3 field instance and the cofactor 65.
        /// </summary>
        static EcBasisLvl3()
        {
            field = GfFieldLvl3.INSTANCE;
            P_COFACTOR_FOR_2F = BigInteger.valueOf(65L);
        }
    }
}
