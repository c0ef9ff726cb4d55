/*
 * Exposes two Fp2 constants taken from row 0 of EndomorphismActionLvl3.CURVE_FP: entries 8 and 9
 * form BASIS_E0_PX, and entries 12 and 13 form BASIS_E0_QX.
 */
using java.lang;
using java.math;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class E0BasisLvl3 : Object
    {
        public static readonly Fp2 BASIS_E0_PX;
        public static readonly Fp2 BASIS_E0_QX;
        /// <summary>
        /// Returns row i of the shared table; only row 0 is requested.
        /// </summary>
        private static BigInteger[] pickRow(int i)
        {
            return EndomorphismActionLvl3.CURVE_FP[i];
        }
        private E0BasisLvl3()
        {
        }
        static E0BasisLvl3()
        {
            BigInteger[] array = pickRow(0);
            BASIS_E0_PX = new Fp2(new Fp(array[8]), new Fp(array[9]));
            BASIS_E0_QX = new Fp2(new Fp(array[12]), new Fp(array[13]));
        }
    }
}
