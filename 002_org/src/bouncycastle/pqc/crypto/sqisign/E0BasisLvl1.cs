/*
 * Holds three fixed Fp2 constants, created once in the static initializer. The first two are
 * decoded from pairs of five-limb arrays through MontgomeryLvl1.fp2FromMontgomery5x51, while the
 * third is parsed straight from hexadecimal strings. EcBasisLvl1.basisE02f uses BASIS_E0_PX and
 * BASIS_E0_QX as the x-coordinates of its starting points.
 */
using java.lang;
using java.math;
namespace org.bouncycastle.pqc.crypto.sqisign
{
    internal sealed class E0BasisLvl1 : Object
    {
        public static readonly Fp2 BASIS_E0_PX;
        public static readonly Fp2 BASIS_E0_QX;
        public static readonly Fp2 BASIS_E0_PmQX;
        /// <summary>
        /// Each argument array feeds one Fp component: element 0 of the converted pair becomes the
        /// first component of the result and element 1 the second.
        /// </summary>
        private static Fp2 mkFp2(long[] larr1, long[] larr2)
        {
            BigInteger[] array = MontgomeryLvl1.fp2FromMontgomery5x51(larr1, larr2);
            return new Fp2(new Fp(array[0]), new Fp(array[1]));
        }
        /// <summary>
        /// Private constructor; only the static members are used.
        /// </summary>
        private E0BasisLvl1()
        {
        }
        static E0BasisLvl1()
        {
            BASIS_E0_PX = mkFp2(new long[]
            {
                1614817810975752L,
                1216494915997778L,
                685552833202698L,
                964260534641131L,
                20282547949851L
            }, new long[]
            {
                1892673535885052L,
                736268336508121L,
                440326401133535L,
                1834099864956421L,
                21405131542886L
            });
            BASIS_E0_QX = mkFp2(new long[]
            {
                595752155317039L,
                581585062274733L,
                114399940404118L,
                698402732058279L,
                87942233415698L
            }, new long[]
            {
                2046809959634915L,
                1293226983867910L,
                754529935845508L,
                2199264989214188L,
                87664842463826L
            });
            // Unlike the two constants above, these strings are read as plain base-16 integers,
            // with no Montgomery conversion.
            BASIS_E0_PmQX = new Fp2(new Fp(new BigInteger("0017ed1ded6dce3c56831deae1dadeabad269e104cf932fae5b7b99c0128dd27", 16)), new Fp(new BigInteger("03cdd6007c4f727655ecab154c6425fb0ec882078cca9770b17c2e4640d7234e", 16)));
        }
    }
}
