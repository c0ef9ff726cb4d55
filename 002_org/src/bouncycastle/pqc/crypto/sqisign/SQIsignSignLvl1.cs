/*
 * Binds the generic signing routine to level-1 data: a static Params instance built from level-1
 * precomputed tables, plus four small adapters that forward each hook to the matching level-1
 * static routine. Signing passes straight through to SQIsignSign.protocolsSign with these
 * parameters, so it returns 1 on success and 0 after the retry limit.
 */
using IKVM.Attributes;
using System;
using System.Runtime.CompilerServices;
using org.bouncycastle.util;
using BigIntegers = org.bouncycastle.util.BigIntegers;

#pragma warning disable CS0109

namespace org.bouncycastle.pqc.crypto.sqisign
{
    [SourceFile("SQIsignSignLvl1.java")]
    internal sealed class SQIsignSignLvl1 : java.lang.Object
    {
        /// <summary>
        /// Built once by the static constructor and shared by every signing call.
        /// </summary>
        private static readonly SQIsignSign.Params PARAMS;

        private SQIsignSignLvl1()
        {
        }

        public static int protocolsSign(SQIsignSignatureLvl1 sqisl, EcCurve ec, SQIsignSecretKeyData sqiskd, byte[] barr, java.security.SecureRandom sr)
        {
            return SQIsignSign.protocolsSign(PARAMS, sqisl, ec, sqiskd, barr, sr);
        }

        /// <summary>
        /// Positional values: 32 primality iterations, equivalence bound coefficient 64, response
        /// length 126, torsion power 248 and extra torsion 2. Only the first entry of
        /// CURVES_WITH_ENDOMORPHISMS supplies the five action matrices. P_COFACTOR_FOR_2F goes
        /// through longValueExact, so it must fit in a long.
        /// </summary>
        static SQIsignSignLvl1()
        {
            PARAMS = new SQIsignSign.Params(GfFieldLvl1.INSTANCE, PrecompLvl1.COM_DEGREE, PrecompLvl1.QUATALG_PINFTY, 32, 64, QuatRepresentIntegerParamsLvl1.INSTANCE, ExtremalOrdersLvl1.MAXORD_O0, ExtremalOrdersLvl1.QUAT_PRIME_COFACTOR, 126, 248, 2, BigIntegers.longValueExact(PrecompLvl1.P_COFACTOR_FOR_2F), PrecompLvl1.IBZ_TORSION_PLUS_2POWER, EndomorphismActionLvl1.CURVES_WITH_ENDOMORPHISMS[0].actionI, EndomorphismActionLvl1.CURVES_WITH_ENDOMORPHISMS[0].actionJ, EndomorphismActionLvl1.CURVES_WITH_ENDOMORPHISMS[0].actionGen2, EndomorphismActionLvl1.CURVES_WITH_ENDOMORPHISMS[0].actionGen3, EndomorphismActionLvl1.CURVES_WITH_ENDOMORPHISMS[0].actionGen4, new SQIsignSignLvl1.IdealToIsogenyLvl1(), new SQIsignSignLvl1.ToHintLvl1(), new SQIsignSignLvl1.ChainRandomizedLvl1(), new SQIsignSignLvl1.HashToChallengeLvl1());
        }

        /// <summary>
        /// Forwards ideal-to-isogeny evaluation unchanged to Dim2Id2IsoLvl1.
        /// </summary>
        [SourceFile("SQIsignSignLvl1.java")]
        internal class IdealToIsogenyLvl1 : java.lang.Object, SQIsignSign.IdealToIsogeny
        {

            internal IdealToIsogenyLvl1()
            {
            }

            public virtual int arbitraryIsogenyEvaluation(EcBasis eb, EcCurve ec, QuatLeftIdeal qli, java.security.SecureRandom sr)
            {
                return Dim2Id2IsoLvl1.arbitraryIsogenyEvaluation(eb, ec, qli, sr);
            }
        }

        [SourceFile("SQIsignSignLvl1.java")]
        internal class ToHintLvl1 : java.lang.Object, SQIsignSign.ToHint
        {

            internal ToHintLvl1()
            {
            }

            public virtual int toHint(EcBasis eb, EcCurve ec, int i)
            {
                return EcBasisLvl1.toHint(eb, ec, i);
            }
        }

        [SourceFile("SQIsignSignLvl1.java")]
        internal class ChainRandomizedLvl1 : java.lang.Object, SQIsignSign.ChainComputeAndEvalRandomized
        {

            internal ChainRandomizedLvl1()
            {
            }

            public virtual int chainComputeAndEvalRandomized(int i1, ThetaCoupleCurve tcc1, ThetaKernelCouplePoints tkcp, bool b, ThetaCoupleCurve tcc2, ThetaCouplePoint[] tcparr, int i2, java.security.SecureRandom sr)
            {
                // The flag is converted to an int and back, so the same value is passed on.
                int num = (b ? 1 : 0);
                return ThetaChainLvl1.chainComputeAndEvalRandomized(i1, tcc1, tkcp, num != 0, tcc2, tcparr, i2, sr);
            }
        }

        [SourceFile("SQIsignSignLvl1.java")]
        internal class HashToChallengeLvl1 : java.lang.Object, SQIsignSign.HashToChallenge
        {

            internal HashToChallengeLvl1()
            {
            }

            public virtual java.math.BigInteger hashToChallenge(EcCurve ec1, EcCurve ec2, byte[] barr)
            {
                return SQIsignHashLvl1.hashToChallenge(ec1, ec2, barr);
            }
        }

    }
}
