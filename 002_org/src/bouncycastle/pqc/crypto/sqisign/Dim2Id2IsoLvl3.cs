/*
 * Builds the level-3 precomputation, including the level-3 field singleton, and runs the Clapotis
 * ideal-to-isogeny routine on a left ideal, copying the resulting basis and curve out on success.
 */
using System;

namespace org.bouncycastle.pqc.crypto.sqisign;

using global::java.lang;
using global::java.security;

    /// <summary>
    /// Level-dispatch entry point for the dim-2 isogeny evaluation: builds a {@link Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp}
    /// for the target parameter set and hands the (ec, eb) pair off to {@link Dim2Id2IsoClapotis}.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute((string)null)]
    internal sealed class Dim2Id2IsoLvl3 : java.lang.Object
    {
        private static Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp buildPrecomp()
        {
            // The curve table is passed on without any check on its size or entries.
            CurveWithEndomorphismRing[] c = CurvesWithEndomorphismsLvl3.CURVES_WITH_ENDOMORPHISMS;

            return new Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp(GfFieldLvl3.INSTANCE, c, ConnectingIdealsLvl3.ALTERNATE_CONNECTING_IDEALS,
                ConnectingIdealsLvl3.CONNECTING_IDEALS,
                QuatRepresentIntegerParamsLvl3.INSTANCES, 7, 376, 2, 21, 3, 2400,
                PrecompLvl3.IBZ_TORSION_PLUS_2POWER);
        }


        private Dim2Id2IsoLvl3()
        {
        }

        public static int arbitraryIsogenyEvaluation(EcBasis eb, EcCurve ec, QuatLeftIdeal qli,
            SecureRandom sr)
        {
            // The precomputation is rebuilt on each call. A null result returns 0 and leaves eb
            // and ec unchanged.
            Dim2Id2IsoClapotis.ClapotisResult result = Dim2Id2IsoClapotis.idealToIsogenyClapotis(qli, QuatRepresentIntegerParamsLvl3.QUATALG_PINFTY,
                buildPrecomp(), sr);
            if (result == null)
            {
                return 0;
            }

            EcBasis.copy(eb, result.basis);
            EcCurve.copy(ec, result.curve);
            return 1;
        }
    }
