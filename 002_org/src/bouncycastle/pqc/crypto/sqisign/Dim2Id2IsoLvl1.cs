/*
 * Builds the level-1 precomputation for the Clapotis ideal-to-isogeny routine and runs that
 * routine on a left ideal, copying the resulting basis and curve into the caller's objects. A
 * failed table check becomes an exception; a failed evaluation becomes a 0 return.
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
    internal sealed class Dim2Id2IsoLvl1 : java.lang.Object
    {
        /// <summary>
        /// Returns null when the curve table is missing, has other than 7 entries, or has an entry
        /// past the first whose three action generators all have zero top-left entries. Entry 0 is
        /// not checked.
        /// </summary>
        private static Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp buildPrecomp()
        {
            CurveWithEndomorphismRing[] curveWithEndomorphismRingArr =
                EndomorphismActionLvl1.CURVES_WITH_ENDOMORPHISMS;
            if (curveWithEndomorphismRingArr == null || curveWithEndomorphismRingArr.Length != 7)
            {
                return null;
            }

            for (int i = 1; i < curveWithEndomorphismRingArr.Length; i++)
            {
                if (curveWithEndomorphismRingArr[i].actionGen2[0][0].v.signum() == 0 &&
                    curveWithEndomorphismRingArr[i].actionGen3[0][0].v.signum() == 0 &&
                    curveWithEndomorphismRingArr[i].actionGen4[0][0].v.signum() == 0)
                {
                    return null;
                }
            }

            return new Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp((CurveWithEndomorphismRing[])curveWithEndomorphismRingArr,
                ConnectingIdealsLvl1.ALTERNATE_CONNECTING_IDEALS, ConnectingIdealsLvl1.CONNECTING_IDEALS,
                QuatRepresentIntegerParamsLvl1.INSTANCES, 6, 248, 2, 20, 2, 624,
                PrecompLvl1.IBZ_TORSION_PLUS_2POWER);
        }

        private Dim2Id2IsoLvl1()
        {
        }
        
        public static int arbitraryIsogenyEvaluation(EcBasis eb, EcCurve ec, QuatLeftIdeal qli,
            SecureRandom sr)
        {
            // The precomputation is rebuilt on every call, and a null one throws instead of
            // returning 0.
            Dim2Id2IsoClapotis.Dim2Id2IsoPrecomp df = buildPrecomp();
            if (df == null)
            {
                throw new UnsupportedOperationException(
                    "dim2id2iso_arbitrary_isogeny_evaluation: lvl1 precomp tables are unpopulated " +
                    "(CURVES_WITH_ENDOMORPHISMS alternate entries, ALTERNATE_CONNECTING_IDEALS, " +
                    "CONNECTING_IDEALS, or QuatRepresentIntegerParamsLvl1.INSTANCES) - " +
                    "this should not happen.");
            }

            Dim2Id2IsoClapotis.ClapotisResult result = Dim2Id2IsoClapotis.idealToIsogenyClapotis(qli, PrecompLvl1.QUATALG_PINFTY, df, sr);
            if (result == null)
            {
                return 0;
            }

            // eb and ec are written only on success; on a 0 return they keep their previous
            // contents.
            EcBasis.copy(eb, result.basis);
            EcCurve.copy(ec, result.curve);
            return 1;
        }
    }
