/*
 * Copies entries 8 and 9, then 12 and 13, of row 0 of EndomorphismActionLvl5.CURVE_FP into two Fp2
 * constants once at class initialization, for EcBasisLvl5.basisE02f.
 */
using java.lang;
using java.math;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class E0BasisLvl5 : Object
    {
        public static readonly Fp2 BASIS_E0_PX;
        public static readonly Fp2 BASIS_E0_QX;
        private E0BasisLvl5()
        {
        }
        static E0BasisLvl5()
        {
            BigInteger[] array = EndomorphismActionLvl5.CURVE_FP[0];
            BASIS_E0_PX = new Fp2(new Fp(array[8]), new Fp(array[9]));
            BASIS_E0_QX = new Fp2(new Fp(array[12]), new Fp(array[13]));
        }
    }
}
