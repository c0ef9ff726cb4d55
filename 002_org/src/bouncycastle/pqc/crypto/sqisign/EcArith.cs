/*
 * Implements x-only point arithmetic in projective (X : Z) coordinates over Fp2, passing every
 * field operation to a GfField so the same formulas serve each parameter level. Overloads without
 * a GfField use GfFieldLvl1.INSTANCE. Results go into the first point argument, and intermediate
 * values live in freshly allocated Fp2 temporaries. Doubling comes in three variants that differ
 * in how the curve is supplied, alongside differential addition and a combined double-and-add
 * step.
 */
using java.lang;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class EcArith : Object
    {
        public static void xDBL_E0(EcPoint ep1, EcPoint ep2)
        {
            EcArith.xDBL_E0(GfFieldLvl1.INSTANCE, ep1, ep2);
        }
        /// <summary>
        /// Level-1 shortcut; b is passed through unchanged.
        /// </summary>
        public static void xDBL_A24(EcPoint ep1, EcPoint ep2, EcPoint ep3, bool b)
        {
            int neg = b ? 1 : 0;
            EcArith.xDBL_A24(GfFieldLvl1.INSTANCE, ep1, ep2, ep3, neg != 0);
        }
        /// <summary>
        /// Doubles ep2 into ep1 using ep3 as the projective curve constant A24. With t = (X+Z)^2 -
        /// (X-Z)^2, X' = (X+Z)^2 · (X-Z)^2 · A24.z and Z' = t · (A24.x · t + (X-Z)^2 · A24.z). When
        /// b is true the A24.z factor is skipped, which holds only if A24.z has been normalized to
        /// 1. All reads of ep2 come before ep1 is written, so ep1 may be ep2.
        /// </summary>
        public static void xDBL_A24(GfField gf, EcPoint ep1, EcPoint ep2, EcPoint ep3, bool b)
        {
            int neg = b ? 1 : 0;
            Fp2 fp = Fp2.zero();
            Fp2 fp2 = Fp2.zero();
            Fp2 fp3 = Fp2.zero();
            gf.fp2Add(fp, ep2.x, ep2.z);
            gf.fp2Sqr(fp, fp);
            gf.fp2Sub(fp2, ep2.x, ep2.z);
            gf.fp2Sqr(fp2, fp2);
            gf.fp2Sub(fp3, fp, fp2);
            if (neg == 0)
            {
                gf.fp2Mul(fp2, fp2, ep3.z);
            }
            gf.fp2Mul(ep1.x, fp, fp2);
            gf.fp2Mul(fp, fp3, ep3.x);
            gf.fp2Add(fp, fp, fp2);
            gf.fp2Mul(ep1.z, fp, fp3);
        }
        /// <summary>
        /// Doubling for A = 0, where the multiply by the curve constant becomes an addition. With t
        /// as in xDBL_A24, X' = 2(X+Z)^2(X-Z)^2 and Z' = t(t + 2(X-Z)^2), which is the general
        /// formula with A24 = 1/2, scaled by 2. It works in place with ep1 = ep2.
        /// </summary>
        public static void xDBL_E0(GfField gf, EcPoint ep1, EcPoint ep2)
        {
            Fp2 fp = Fp2.zero();
            Fp2 fp2 = Fp2.zero();
            Fp2 fp3 = Fp2.zero();
            gf.fp2Add(fp, ep2.x, ep2.z);
            gf.fp2Sqr(fp, fp);
            gf.fp2Sub(fp2, ep2.x, ep2.z);
            gf.fp2Sqr(fp2, fp2);
            gf.fp2Sub(fp3, fp, fp2);
            gf.fp2Add(fp2, fp2, fp2);
            gf.fp2Mul(ep1.x, fp, fp2);
            gf.fp2Add(ep1.z, fp2, fp3);
            gf.fp2Mul(ep1.z, ep1.z, fp3);
        }
        /// <summary>
        /// Differential addition: from ep2, ep3 and their difference ep4, it writes the sum to ep1.
        /// Let u = (X2+Z2)(X3-Z3) and v = (X2-Z2)(X3+Z3); then X = Z4 · (u + v)^2 and Z = X4 · (u -
        /// v)^2. The new X is held in a temporary and copied last, so ep4.x is read before ep1.x
        /// changes.
        /// </summary>
        public static void xADD(GfField gf, EcPoint ep1, EcPoint ep2, EcPoint ep3, EcPoint ep4)
        {
            Fp2 fp = Fp2.zero();
            Fp2 fp2 = Fp2.zero();
            Fp2 fp3 = Fp2.zero();
            Fp2 fp4 = Fp2.zero();
            gf.fp2Add(fp, ep2.x, ep2.z);
            gf.fp2Sub(fp2, ep2.x, ep2.z);
            gf.fp2Add(fp3, ep3.x, ep3.z);
            gf.fp2Sub(fp4, ep3.x, ep3.z);
            gf.fp2Mul(fp, fp, fp4);
            gf.fp2Mul(fp2, fp2, fp3);
            gf.fp2Add(fp3, fp, fp2);
            gf.fp2Sub(fp4, fp, fp2);
            gf.fp2Sqr(fp3, fp3);
            gf.fp2Sqr(fp4, fp4);
            gf.fp2Mul(fp3, ep4.z, fp3);
            gf.fp2Mul(ep1.z, ep4.x, fp4);
            Fp2.copy(ep1.x, fp3);
        }
        private EcArith()
        {
        }
        /// <summary>
        /// Doubling with the curve given in ep3 as (A : C): it forms A + 2C and 4C on the fly
        /// instead of using a precomputed A24, and otherwise follows the same steps as xDBL_A24.
        /// </summary>
        public static void xDBL(GfField gf, EcPoint ep1, EcPoint ep2, EcPoint ep3)
        {
            Fp2 fp = Fp2.zero();
            Fp2 fp2 = Fp2.zero();
            Fp2 fp3 = Fp2.zero();
            Fp2 fp4 = Fp2.zero();
            gf.fp2Add(fp, ep2.x, ep2.z);
            gf.fp2Sqr(fp, fp);
            gf.fp2Sub(fp2, ep2.x, ep2.z);
            gf.fp2Sqr(fp2, fp2);
            gf.fp2Sub(fp3, fp, fp2);
            gf.fp2Add(fp4, ep3.z, ep3.z);
            gf.fp2Mul(fp2, fp2, fp4);
            gf.fp2Add(fp2, fp2, fp2);
            gf.fp2Mul(ep1.x, fp, fp2);
            gf.fp2Add(fp, fp4, ep3.x);
            gf.fp2Mul(fp, fp, fp3);
            gf.fp2Add(fp, fp, fp2);
            gf.fp2Mul(ep1.z, fp, fp3);
        }
        /// <summary>
        /// One ladder step: from P = ep3, Q = ep4, their difference ep5 and the curve constant ep6
        /// (A24), it writes 2P to ep1 and P + Q to ep2. The sums and differences of P's coordinates
        /// are shared between both results, and b skips the A24.z multiply as in xDBL_A24. ep3 is
        /// fully read before ep1 is written and ep4 before ep2, so the step can run with ep1 = ep3
        /// and ep2 = ep4. ep5 and ep6 are read late, so they must not be ep1 or ep2.
        /// </summary>
        public static void xDBLADD(GfField gf, EcPoint ep1, EcPoint ep2, EcPoint ep3, EcPoint ep4, EcPoint ep5, EcPoint ep6, bool b)
        {
            int neg = b ? 1 : 0;
            Fp2 fp = Fp2.zero();
            Fp2 fp2 = Fp2.zero();
            Fp2 fp3 = Fp2.zero();
            gf.fp2Add(fp, ep3.x, ep3.z);
            gf.fp2Sub(fp2, ep3.x, ep3.z);
            gf.fp2Sqr(ep1.x, fp);
            gf.fp2Sub(fp3, ep4.x, ep4.z);
            gf.fp2Add(ep2.x, ep4.x, ep4.z);
            gf.fp2Mul(fp, fp, fp3);
            gf.fp2Sqr(ep1.z, fp2);
            gf.fp2Mul(fp2, fp2, ep2.x);
            gf.fp2Sub(fp3, ep1.x, ep1.z);
            if (neg == 0)
            {
                gf.fp2Mul(ep1.z, ep1.z, ep6.z);
            }
            gf.fp2Mul(ep1.x, ep1.x, ep1.z);
            gf.fp2Mul(ep2.x, ep6.x, fp3);
            gf.fp2Sub(ep2.z, fp, fp2);
            gf.fp2Add(ep1.z, ep1.z, ep2.x);
            gf.fp2Add(ep2.x, fp, fp2);
            gf.fp2Mul(ep1.z, ep1.z, fp3);
            gf.fp2Sqr(ep2.z, ep2.z);
            gf.fp2Sqr(ep2.x, ep2.x);
            gf.fp2Mul(ep2.z, ep2.z, ep5.x);
            gf.fp2Mul(ep2.x, ep2.x, ep5.z);
        }
    }
}
