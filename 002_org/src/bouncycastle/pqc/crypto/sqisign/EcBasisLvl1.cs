/*
 * Builds a P, Q, PmQ basis on a level-1 curve and encodes how the first point's x-coordinate was
 * chosen into a small hint, so that the basis can be rebuilt later. toHint and fromHint share one
 * pipeline. Each normalizes the curve and A24, picks the first x and sets the second point's x to
 * -(A + x). It then multiplies both points by the cofactor and doubles them, stores the first in P
 * and the second in PmQ, and puts the result of differencePoint in Q. A curve with A = 0 skips all
 * of this and starts from the fixed E0 points through basisE02f.
 */
using java.lang;
using java.math;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class EcBasisLvl1 : Object
    {
        private static readonly GfField field;
        public static readonly BigInteger P_COFACTOR_FOR_2F;
        /// <summary>
        /// Bit length of P_COFACTOR_FOR_2F (5 is 101 in binary), passed to the ladder as the
        /// scalar's size; it must change together with the cofactor.
        /// </summary>
        public const int P_COFACTOR_FOR_2F_BITLENGTH = 3;
        /// <summary>
        /// Starts from the fixed E0BasisLvl1 x-coordinates with Z = 1 and doubles both 248 - i
        /// times, so i = 200 gives 48 doublings and i of 248 or more gives none. Throws
        /// IllegalArgumentException unless A is zero, because the xDBL_E0 formulas assume it.
        /// </summary>
        public static void basisE02f(EcBasis eb, EcCurve ec, int i)
        {
            if (Fp2.isZero(ec.A) == 0)
            {
                throw new java.lang.IllegalArgumentException("basisE02f requires A = 0");
            }
            EcPoint ecPoint = new EcPoint(E0BasisLvl1.BASIS_E0_PX, Fp2.one());
            EcPoint ecPoint2 = new EcPoint(E0BasisLvl1.BASIS_E0_QX, Fp2.one());
            int j = 0;
            while (j < 248 - i)
            {
                EcArith.xDBL_E0(ecPoint, ecPoint);
                EcArith.xDBL_E0(ecPoint2, ecPoint2);
                j++;
            }
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.Q, ecPoint2);
            EcBasisOps.differencePoint(eb.PmQ, ecPoint, ecPoint2, ec);
        }
        /// <summary>
        /// Multiplies ep in place by P_COFACTOR_FOR_2F with the ladder, then doubles it 248 - i
        /// times with A24. The doubling uses ec.isA24ComputedAndNormalized to decide whether to
        /// multiply by A24.z, so the curve must be normalized first, as toHint and fromHint do.
        /// </summary>
        public static void clearCofactorForMaximalEvenOrder(EcPoint ep, EcCurve ec, int i)
        {
            EcLadder.mul(ep, EcBasisLvl1.P_COFACTOR_FOR_2F, 3, ep, ec);
            int j = 0;
            while (j < 248 - i)
            {
                EcArith.xDBL_A24(ep, ep, ec.A24, ec.isA24ComputedAndNormalized);
                j++;
            }
        }
        private EcBasisLvl1()
        {
        }
        /// <summary>
        /// The low bit of the hint records whether A is a square in Fp2 (1) and chooses the search
        /// routine, each started at 1. Bits 1 to 7 hold the low seven bits of the value the search
        /// returns. Example: a square A with search result 5 gives (5 &lt;&lt; 1) | 1 = 11. Returns
        /// 0 for A = 0.
        /// </summary>
        public static int toHint(EcBasis eb, EcCurve ec, int i)
        {
            EcOps.normalizeCurveAndA24(ec);
            if (Fp2.isZero(ec.A) != 0)
            {
                EcBasisLvl1.basisE02f(eb, ec, i);
                return 0;
            }
            EcPoint ecPoint = new EcPoint();
            EcPoint ecPoint2 = new EcPoint();
            int num = EcBasisLvl1.field.fp2IsSquare(ec.A) == 0 ? 0 : 1;
            int num2;
            if (num == 0)
            {
                num2 = EcBasisOps.findNaXCoord(ecPoint.x, ec, 1);
            }
            else
            {
                num2 = EcBasisOps.findNqrFactor(ecPoint.x, ec, 1);
            }
            Fp2.setOne(ecPoint.z);
            // The second point's x-coordinate is -(A + x) with Z = 1.
            EcBasisLvl1.field.fp2Add(ecPoint2.x, ec.A, ecPoint.x);
            EcBasisLvl1.field.fp2Neg(ecPoint2.x, ecPoint2.x);
            Fp2.setOne(ecPoint2.z);
            EcBasisLvl1.clearCofactorForMaximalEvenOrder(ecPoint, ec, i);
            EcBasisLvl1.clearCofactorForMaximalEvenOrder(ecPoint2, ec, i);
            // Q receives the difference of the two cleared points, while PmQ holds the second
            // point itself.
            EcBasisOps.differencePoint(eb.Q, ecPoint, ecPoint2, ec);
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.PmQ, ecPoint2);
            return (num2 & 127) << 1 | num;
        }
        /// <summary>
        /// Unpacks a hint in the layout toHint writes and rebuilds the first x-coordinate without
        /// searching. With bit 0 clear it is counter · A; with bit 0 set it is -A divided by the
        /// element with real part 1 and imaginary part counter. A zero counter repeats the matching
        /// search starting from 128. Returns 1 in every path, including A = 0.
        /// </summary>
        public static int fromHint(EcBasis eb, EcCurve ec, int i1, int i2)
        {
            EcOps.normalizeCurveAndA24(ec);
            if (Fp2.isZero(ec.A) != 0)
            {
                EcBasisLvl1.basisE02f(eb, ec, i1);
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
                    EcBasisOps.findNaXCoord(ecPoint.x, ec, 128);
                }
                else
                {
                    EcBasisOps.findNqrFactor(ecPoint.x, ec, 128);
                }
            }
            else if (num == 0)
            {
                EcBasisLvl1.field.fp2MulSmall(ecPoint.x, ec.A, i3);
            }
            else
            {
                Fp.setOne(ecPoint.x.re);
                Fp.setSmall(ecPoint.x.im, i3);
                EcBasisLvl1.field.fp2Inv(ecPoint.x);
                EcBasisLvl1.field.fp2Mul(ecPoint.x, ecPoint.x, ec.A);
                EcBasisLvl1.field.fp2Neg(ecPoint.x, ecPoint.x);
            }
            Fp2.setOne(ecPoint.z);
            EcBasisLvl1.field.fp2Add(ecPoint2.x, ec.A, ecPoint.x);
            EcBasisLvl1.field.fp2Neg(ecPoint2.x, ecPoint2.x);
            Fp2.setOne(ecPoint2.z);
            EcBasisLvl1.clearCofactorForMaximalEvenOrder(ecPoint, ec, i1);
            EcBasisLvl1.clearCofactorForMaximalEvenOrder(ecPoint2, ec, i1);
            EcBasisOps.differencePoint(eb.Q, ecPoint, ecPoint2, ec);
            EcPoint.copy(eb.P, ecPoint);
            EcPoint.copy(eb.PmQ, ecPoint2);
            return 1;
        }
        /// <summary>
        /// Returns the Fp2 element with real part 1 and imaginary part i.
        /// </summary>
        private static Fp2 onePlusIB(int i)
        {
            Fp2 fp = Fp2.one();
            Fp.setSmall(fp.im, i);
            return fp;
        }
        /// <summary>
        /// Fixes the field to the level-1 instance and the cofactor to 5.
        /// </summary>
        static EcBasisLvl1()
        {
            field = GfFieldLvl1.INSTANCE;
            P_COFACTOR_FOR_2F = BigInteger.valueOf(5L);
        }
    }
}
