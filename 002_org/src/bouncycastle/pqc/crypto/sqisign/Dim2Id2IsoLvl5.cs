using System;

namespace org.bouncycastle.pqc.crypto.sqisign;

using global::java.lang;
using global::java.security;

    /// <summary>
    /// Level-dispatch entry point for the dim-2 isogeny evaluation: builds a {@link Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp}
    /// for the target parameter set and hands the (ec, eb) pair off to {@link Dim2Id2IsoClapotis}.
    /// </summary>
    [IKVM.Attributes.SourceFileAttribute((string)null)]
    internal sealed class Dim2Id2IsoLvl5 : java.lang.Object
    {
        public static int arbitraryIsogenyEvaluation(EcBasis eb, EcCurve ec,
            QuatLeftIdeal qli, SecureRandom sr)
        {
            // Precomp is rebuilt on every call. The outputs are written only when the result is
            // non-null.
            Dim2Id2IsoClapotis.ClapotisResult result = Dim2Id2IsoClapotis.idealToIsogenyClapotis(qli, QuatRepresentIntegerParamsLvl5.QUATALG_PINFTY,
                buildPrecomp(), sr);
            if (result == null)
            {
                return 0;
            }

            EcBasis.copy(eb, result.basis);
            EcCurve.copy(ec, result.curve);
            return 1;
        }

        private static Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp buildPrecomp()
        {
            CurveWithEndomorphismRing[] c = CurvesWithEndomorphismsLvl5.CURVES_WITH_ENDOMORPHISMS;

            // Unlike level 1, there is no table check. The constants are positional and must match
            // the constructor order.
            return new Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp(GfFieldLvl5.INSTANCE, c, ConnectingIdealsLvl5.ALTERNATE_CONNECTING_IDEALS,
                ConnectingIdealsLvl5.CONNECTING_IDEALS,
                QuatRepresentIntegerParamsLvl5.INSTANCES, 6, 500, 2, 21, 3, 2400,
                PrecompLvl5.IBZ_TORSION_PLUS_2POWER);
        }

        private Dim2Id2IsoLvl5()
        {
        }
    }
