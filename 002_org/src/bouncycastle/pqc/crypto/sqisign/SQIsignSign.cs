/*
 * Produces a signature by running a randomized pipeline up to 64 times and keeping the first
 * attempt that succeeds end to end. An attempt samples a commitment ideal and isogeny, hashes the
 * commitment curve and the message into a challenge coefficient, and turns that coefficient into
 * an ideal. It then samples a response quaternion from an intersection with the secret ideal,
 * splits its norm into backtracking, a small 2-power chain and an odd part, and evaluates the
 * auxiliary, dimension-2 and small-chain isogenies that link the curves. The helpers mostly report
 * success as 1 and failure as 0, write into caller-owned objects, and share the signature object,
 * whose fields set by earlier helpers are read by later ones. Level-specific work goes through the
 * four interfaces held in Params.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using System;
using System.Runtime.CompilerServices;

#pragma warning disable CS0109

namespace org.bouncycastle.pqc.crypto.sqisign
{
    [SourceFile("SQIsignSign.java")]
    internal sealed class SQIsignSign : java.lang.Object
    {
        /// <summary>
        /// Returns 1 with sqis filled when an attempt succeeds, and 0 after 64 failed attempts. Any
        /// step that reports failure, or a RuntimeException from the response or aux-norm step,
        /// abandons only the current attempt. The curve-with-basis pairs are reused and overwritten
        /// by the next attempt. The basis-change step after the loop runs outside any try block, so
        /// its IllegalStateException reaches the caller.
        /// </summary>
        internal static int protocolsSign(SQIsignSign.Params sqisp, SQIsignSignature sqis, EcCurve ec, SQIsignSecretKeyData sqiskd, byte[] barr, java.security.SecureRandom sr)
        {
            Ibz ibz = new Ibz();
            Ibz ibz2 = new Ibz();
            QuatAlgElem quatAlgElem = new QuatAlgElem();
            QuatLeftIdeal quatLeftIdeal = new QuatLeftIdeal();
            QuatLeftIdeal quatLeftIdeal2 = new QuatLeftIdeal();
            ThetaCoupleCurveWithBasis thetaCoupleCurveWithBasis = new ThetaCoupleCurveWithBasis();
            ThetaCoupleCurveWithBasis thetaCoupleCurveWithBasis2 = new ThetaCoupleCurveWithBasis();
            thetaCoupleCurveWithBasis.E1.@field = sqisp.@field;
            thetaCoupleCurveWithBasis.E2.@field = sqisp.@field;
            thetaCoupleCurveWithBasis2.E1.@field = sqisp.@field;
            thetaCoupleCurveWithBasis2.E2.@field = sqisp.@field;
            // Working copy of the secret-key curve, taken once before the loop; it goes to the
            // challenge-codomain step and later to the basis-change step as the challenge side.
            EcCurve ecCurve = new EcCurve();
            ecCurve.@field = sqisp.@field;
            EcCurve.copy(ecCurve, sqiskd.curve);
            // i is the 2-power length used for the final bases; it is set inside an attempt and
            // read after the loop.
            int i = 0;
            int num = 0;
            int num2 = 64;
            for (int num3 = 0; num3 < num2 && num == 0; num3++)
            {
                int num4 = SQIsignSign.commit(sqisp, thetaCoupleCurveWithBasis.E1, thetaCoupleCurveWithBasis.B1, quatLeftIdeal, sr);
                if (num4 != 1)
                {
                    continue;
                }
                // The challenge depends on the commitment curve just computed, so it is recomputed
                // on every attempt and overwrites the previous value in sqis.
                sqis.challCoeff = sqisp.hashToChallenge.hashToChallenge(ec, thetaCoupleCurveWithBasis.E1, barr);
                QuatLeftIdeal quatLeftIdeal3 = new QuatLeftIdeal();
                SQIsignSign.computeChallengeIdealSignature(sqisp, quatLeftIdeal3, sqis, sqiskd);
                int num5;
                try
                {
                    num5 = SQIsignSign.computeResponseQuatElement(sqisp, quatAlgElem, ibz2, sqiskd, quatLeftIdeal3, quatLeftIdeal, sr);
                }
                catch (global::System.Exception ex) when (ByteCodeHelper.MapException<global::System.Exception>(ex, ByteCodeHelper.MapFlags.None) is global::java.lang.RuntimeException)
                {
                    continue;
                }
                if (num5 != 1)
                {
                    continue;
                }
                // Must run before computeRandomAuxNormAndHelpers, because it sets
                // sqis.backtracking and divides the norm ibz2 by 2^backtracking, and the aux-norm
                // step uses both.
                SQIsignSign.computeBacktrackingSignature(sqisp, sqis, quatAlgElem, ibz2, ibz);
                SQIsignSign.RandomAuxNormResult randomAuxNormResult;
                try
                {
                    randomAuxNormResult = SQIsignSign.computeRandomAuxNormAndHelpers(sqisp, sqis, ibz2, quatAlgElem, quatLeftIdeal2, quatLeftIdeal);
                }
                catch (global::System.Exception ex) when (ByteCodeHelper.MapException<global::System.Exception>(ex, ByteCodeHelper.MapFlags.None) is global::java.lang.RuntimeException)
                {
                    continue;
                }
                int powDim2DegResp = randomAuxNormResult.powDim2DegResp;
                // A positive exponent means a dimension-2 isogeny of degree 2^powDim2DegResp is
                // needed; zero or negative leaves only the small 2-power chain.
                if (powDim2DegResp > 0)
                {
                    int num6 = SQIsignSign.evaluateRandomAuxIsogenySignature(sqisp, thetaCoupleCurveWithBasis.E2, thetaCoupleCurveWithBasis.B2, randomAuxNormResult.randomAuxNorm, quatLeftIdeal2, sr);
                    if (num6 != 1)
                    {
                        continue;
                    }
                    // Total 2-power length the bases must cover: dimension-2 degree, extra torsion
                    // and small chain. Example with level-1 values (torsionEvenPower 248,
                    // hdExtraTorsion 2): powDim2DegResp 118 and twoRespLength 5 give i = 125, so
                    // both bases are doubled 248 − 125 = 123 times.
                    i = powDim2DegResp + sqisp.hdExtraTorsion + sqis.twoRespLength;
                    int num7 = sqisp.torsionEvenPower - i;
                    if (num7 > 0)
                    {
                        EcLadder.dblIterBasis(thetaCoupleCurveWithBasis.B1, num7, thetaCoupleCurveWithBasis.B1, thetaCoupleCurveWithBasis.E1);
                        EcLadder.dblIterBasis(thetaCoupleCurveWithBasis.B2, num7, thetaCoupleCurveWithBasis.B2, thetaCoupleCurveWithBasis.E2);
                    }
                    // The result lands in thetaCoupleCurveWithBasis2: the auxiliary side goes to
                    // E1/B1 and the curve passed on to the small chain and challenge check goes to
                    // E2/B2.
                    int num8 = SQIsignSign.computeDim2IsogenyChallenge(sqisp, thetaCoupleCurveWithBasis2, thetaCoupleCurveWithBasis, randomAuxNormResult.degreeRespInv, powDim2DegResp, sqis.twoRespLength, i, sr);
                    if (num8 != 1)
                    {
                        continue;
                    }
                }
                else
                {
                    // Without a dimension-2 part, both curves of the second pair start from the
                    // commitment curve, and the length is just the small-chain length.
                    EcCurve.copy(thetaCoupleCurveWithBasis2.E1, thetaCoupleCurveWithBasis.E1);
                    EcCurve.copy(thetaCoupleCurveWithBasis2.E2, thetaCoupleCurveWithBasis.E1);
                    i = sqis.twoRespLength;
                    int num9 = sqisp.torsionEvenPower - i;
                    if (num9 > 0)
                    {
                        EcLadder.dblIterBasis(thetaCoupleCurveWithBasis2.B1, num9, thetaCoupleCurveWithBasis.B1, thetaCoupleCurveWithBasis.E1);
                        EcLadder.dblIterBasis(thetaCoupleCurveWithBasis2.B1, num9, thetaCoupleCurveWithBasis.B1, thetaCoupleCurveWithBasis.E1);
                    }
                    EcBasis.copy(thetaCoupleCurveWithBasis2.B2, thetaCoupleCurveWithBasis2.B1);
                }
                // Skipped when twoRespLength is 0, that is, when the norm has no factor 2 left
                // after backtracking.
                if (sqis.twoRespLength > 0)
                {
                    int num10 = SQIsignSign.computeSmallChainIsogenySignature(sqisp, thetaCoupleCurveWithBasis2.E2, thetaCoupleCurveWithBasis2.B2, quatAlgElem, powDim2DegResp, sqis.twoRespLength);
                    if (num10 != 1)
                    {
                        continue;
                    }
                }
                // Final check of an attempt: the curve reached must be isomorphic to the challenge
                // codomain recomputed from the secret curve; only then is success recorded.
                int num11 = SQIsignSign.computeChallengeCodomainSignature(sqisp, sqis, sqiskd, ecCurve, thetaCoupleCurveWithBasis2.E2, thetaCoupleCurveWithBasis2.B2);
                if (num11 != 1)
                {
                    continue;
                }
                num = 1;
            }
            if (num != 1)
            {
                return 0;
            }
            // The auxiliary curve and basis-change data are written once, from the state of the
            // successful attempt.
            SQIsignSign.setAuxCurveSignature(sqis, thetaCoupleCurveWithBasis2.E1);
            SQIsignSign.computeAndSetBasisChangeMatrix(sqisp, sqis, thetaCoupleCurveWithBasis2.B1, thetaCoupleCurveWithBasis2.B2, thetaCoupleCurveWithBasis2.E1, ecCurve, i);
            return 1;
        }

        /// <summary>
        /// Normalizes ec in place before storing its A coefficient, so the stored value belongs to
        /// the normalized model.
        /// </summary>
        internal static void setAuxCurveSignature(SQIsignSignature sqis, EcCurve ec)
        {
            EcOps.normalizeCurve(ec);
            Fp2.copy(sqis.eAuxA, ec.A);
        }

        /// <summary>
        /// Pushes basis eb on ec through a 2^i2 isogeny defined by the response element qae and
        /// returns 1 on success. A copy of the basis is saved, then eb is doubled i1 +
        /// hdExtraTorsion times so that it matches the i2-bit scalars used to build the kernel
        /// point. The saved points are evaluated through the chain, ec becomes the codomain, and eb
        /// receives the images.
        /// </summary>
        internal static int computeSmallChainIsogenySignature(SQIsignSign.Params sqisp, EcCurve ec, EcBasis eb, QuatAlgElem qae, int i1, int i2)
        {
            // Norm 2^i2 for the ideal generated by qae.
            Ibz ibz = new Ibz(java.math.BigInteger.ONE.shiftLeft(i2));
            QuatLeftIdeal quatLeftIdeal = new QuatLeftIdeal();
            QuatLeftIdeal.create(quatLeftIdeal, qae, ibz, sqisp.maxordO0, sqisp.quatalgPinfty);
            Ibz[] array = new Ibz[]
            {
                            new Ibz(),
                            new Ibz()
            };
            Id2IsoHelpers.idealToKernelDlogsEven(array, quatLeftIdeal, sqisp.actionGen2, sqisp.actionGen3, sqisp.actionGen4, sqisp.quatalgPinfty);
            EcPoint[] array2 = new EcPoint[]
            {
                            new EcPoint(),
                            new EcPoint(),
                            new EcPoint()
            };
            // These undoubled points are what the chain evaluates; eb itself is doubled below only
            // to build the kernel.
            EcPoint.copy(array2[0], eb.P);
            EcPoint.copy(array2[1], eb.Q);
            EcPoint.copy(array2[2], eb.PmQ);
            EcLadder.dblIterBasis(eb, i1 + sqisp.hdExtraTorsion, eb, ec);
            EcPoint ecPoint = new EcPoint();
            int num = Id2IsoHelpers.ecBiscalarMulIbzVec(ecPoint, array, i2, eb, ec);
            if (num != 1)
            {
                return 0;
            }
            // Unlike the helpers in this class, evalSmallChain signals success with 0.
            int num2 = EcIsogChains.evalSmallChain(ec, ecPoint, i2, array2, 3, true);
            if (num2 != 0)
            {
                return 0;
            }
            EcPoint.copy(eb.P, array2[0]);
            EcPoint.copy(eb.Q, array2[1]);
            EcPoint.copy(eb.PmQ, array2[2]);
            return 1;
        }

        /// <summary>
        /// Maps the challenge vector (1, challCoeff) through the secret 2x2 matrix into discrete
        /// logs, then converts them into a left O0 ideal written to qli, using torsionEvenPower as
        /// the exponent.
        /// </summary>
        internal static void computeChallengeIdealSignature(SQIsignSign.Params sqisp, QuatLeftIdeal qli, SQIsignSignature sqis, SQIsignSecretKeyData sqiskd)
        {
            Ibz[] array = new Ibz[2];
            array[0] = new Ibz(1L);
            array[1] = new Ibz(sqis.challCoeff);
            Ibz[] input = array;
            Ibz[] array2 = new Ibz[]
            {
                            new Ibz(),
                            new Ibz()
            };
            IbzMat.eval2x2(array2, sqiskd.matBAcanToBA0Two, input);
            // input refers to the same array as array, so overwriting its entries replaces the
            // original vector with the transformed one.
            input[0] = array2[0];
            input[1] = array2[1];
            Id2IsoHelpers.kernelDlogsToIdealEven(qli, input, sqisp.torsionEvenPower, sqisp.actionI, sqisp.actionJ, sqisp.actionGen4, sqisp.maxordO0, sqisp.quatalgPinfty, sqisp.ibzTorsionPlus2Power, sqisp.torsionEvenPower);
        }

        /// <summary>
        /// The bound passed to the ball sampler is (2^sqisignResponseLength − 1)·i; at level 1 this
        /// is (2^126 − 1)·i. The sampler's status is returned unchanged.
        /// </summary>
        internal static int sampleResponse(SQIsignSign.Params sqisp, QuatAlgElem qae, QuatLattice ql, Ibz i, java.security.SecureRandom sr)
        {
            java.math.BigInteger bigInteger = java.math.BigInteger.ONE.shiftLeft(sqisp.sqisignResponseLength).subtract(java.math.BigInteger.ONE).multiply(i.v);
            Ibz ibz = new Ibz(bigInteger);
            return LatBall.sampleFromBall(qae, ql, sqisp.quatalgPinfty, ibz, sr);
        }

        /// <summary>
        /// Computes a randomized dimension-2 chain of length i2 whose kernel comes from the two
        /// bases of tccwb2, and writes the codomain pair and the images of tccwb2.B1 into tccwb1.
        /// Before the chain runs, the second components of the kernel points are scaled by i1 with
        /// an i4-bit ladder, and when i3 is positive every couple point is doubled i3 times.
        /// Returns 0 if the chain fails and 1 otherwise.
        /// </summary>
        internal static int computeDim2IsogenyChallenge(SQIsignSign.Params sqisp, ThetaCoupleCurveWithBasis tccwb1, ThetaCoupleCurveWithBasis tccwb2, Ibz i1, int i2, int i3, int i4, java.security.SecureRandom sr)
        {
            ThetaCoupleCurve thetaCoupleCurve = new ThetaCoupleCurve();
            EcCurve.copy(thetaCoupleCurve.E1, tccwb2.E1);
            EcCurve.copy(thetaCoupleCurve.E2, tccwb2.E2);
            ThetaKernelCouplePoints thetaKernelCouplePoints = new ThetaKernelCouplePoints();
            HdOps.copyBasesToKernel(thetaKernelCouplePoints, tccwb2.B1, tccwb2.B2);
            // Only the P2 components are scaled by i1; the P1 components keep their values from
            // B1.
            EcLadder.mul(thetaKernelCouplePoints.T1.P2, i1.v, i4, thetaKernelCouplePoints.T1.P2, thetaCoupleCurve.E2);
            EcLadder.mul(thetaKernelCouplePoints.T2.P2, i1.v, i4, thetaKernelCouplePoints.T2.P2, thetaCoupleCurve.E2);
            EcLadder.mul(thetaKernelCouplePoints.T1m2.P2, i1.v, i4, thetaKernelCouplePoints.T1m2.P2, thetaCoupleCurve.E2);
            if (i3 > 0)
            {
                HdOps.doubleCouplePointIter(thetaKernelCouplePoints.T1, i3, thetaKernelCouplePoints.T1, thetaCoupleCurve);
                HdOps.doubleCouplePointIter(thetaKernelCouplePoints.T2, i3, thetaKernelCouplePoints.T2, thetaCoupleCurve);
                HdOps.doubleCouplePointIter(thetaKernelCouplePoints.T1m2, i3, thetaKernelCouplePoints.T1m2, thetaCoupleCurve);
            }
            ThetaCouplePoint[] array = new ThetaCouplePoint[3];
            int num = 0;
            while (true)
            {
                if (num >= 3)
                {
                    break;
                }
                array[num] = new ThetaCouplePoint();
                num++;
            }
            // Each point of tccwb2.B1 is paired with a freshly initialised second component, and
            // the chain evaluates these three couple points.
            EcPoint.copy(array[0].P1, tccwb2.B1.P);
            EcOps.pointInit(array[0].P2);
            EcPoint.copy(array[1].P1, tccwb2.B1.Q);
            EcOps.pointInit(array[1].P2);
            EcPoint.copy(array[2].P1, tccwb2.B1.PmQ);
            EcOps.pointInit(array[2].P2);
            ThetaCoupleCurve thetaCoupleCurve2 = new ThetaCoupleCurve();
            int num2 = sqisp.chainRandomized.chainComputeAndEvalRandomized(i2, thetaCoupleCurve, thetaKernelCouplePoints, true, thetaCoupleCurve2, array, 3, sr);
            if (num2 == 0)
            {
                return 0;
            }
            // Components are swapped on output: the chain's E2 and its P2 images go to
            // tccwb1.E1/B1, and its E1 and P1 images go to E2/B2.
            EcCurve.copy(tccwb1.E1, thetaCoupleCurve2.E2);
            EcCurve.copy(tccwb1.E2, thetaCoupleCurve2.E1);
            EcPoint.copy(tccwb1.B1.P, array[0].P2);
            EcPoint.copy(tccwb1.B1.Q, array[1].P2);
            EcPoint.copy(tccwb1.B1.PmQ, array[2].P2);
            EcPoint.copy(tccwb1.B2.P, array[0].P1);
            EcPoint.copy(tccwb1.B2.Q, array[1].P1);
            EcPoint.copy(tccwb1.B2.PmQ, array[2].P1);
            return 1;
        }

        /// <summary>
        /// Samples a random O0 ideal of norm comDegree into qli, replaces it with a reduced
        /// equivalent of prime norm, and evaluates the matching isogeny into ec and eb. Returns 0
        /// if either ideal step fails, otherwise whatever the isogeny evaluation returns.
        /// </summary>
        internal static int commit(SQIsignSign.Params sqisp, EcCurve ec, EcBasis eb, QuatLeftIdeal qli, java.security.SecureRandom sr)
        {
            Ibz ibz = new Ibz(sqisp.comDegree);
            QuatLeftIdeal quatLeftIdeal = qli;
            int num = Normeq.samplingRandomIdealO0GivenNorm(quatLeftIdeal, ibz, true, sqisp.representParams, null, sr);
            if (num != 1)
            {
                return 0;
            }
            int num2 = LllApplications.primeNormReducedEquivalent(qli, sqisp.quatalgPinfty, sqisp.quatPrimalityNumIter, sqisp.quatEquivBoundCoeff, sr);
            if (num2 != 1)
            {
                return 0;
            }
            return sqisp.idealToIsogeny.arbitraryIsogenyEvaluation(eb, ec, qli, sr);
        }

        /// <summary>
        /// Removes the 2-power part of the response's content. makePrimitive returns the factor ibz
        /// that keeps qae from being primitive in O0, the denominator is multiplied by that factor,
        /// and the factor's 2-adic valuation is stored as the backtracking length. i1 is then
        /// divided by 2^backtracking, with the remainder left in i2. Example: a factor of 12 gives
        /// backtracking 2, and i1 is divided by 4.
        /// </summary>
        internal static void computeBacktrackingSignature(SQIsignSign.Params sqisp, SQIsignSignature sqis, QuatAlgElem qae, Ibz i1, Ibz i2)
        {
            Ibz ibz = new Ibz();
            Ibz[] array = IbzVec.init4();
            QuatAlg.makePrimitive(array, ibz, qae, sqisp.maxordO0);
            Ibz.mul(qae.denom, qae.denom, ibz);
            int num = Ibz.twoAdic(ibz);
            sqis.backtracking = num;
            java.math.BigInteger bigInteger = java.math.BigInteger.ONE.shiftLeft(num);
            Ibz ibz2 = new Ibz(bigInteger);
            Ibz.div(i1, i2, i1, ibz2);
        }

        /// <summary>
        /// Samples an ideal of norm i using the prime cofactor, intersects it with qli, and
        /// evaluates that ideal's isogeny into ec and eb. Returns 0 if sampling fails, otherwise
        /// the evaluation status.
        /// </summary>
        internal static int evaluateRandomAuxIsogenySignature(SQIsignSign.Params sqisp, EcCurve ec, EcBasis eb, Ibz i, QuatLeftIdeal qli, java.security.SecureRandom sr)
        {
            QuatLeftIdeal quatLeftIdeal = new QuatLeftIdeal();
            QuatLeftIdeal quatLeftIdeal2 = new QuatLeftIdeal();
            int num = Normeq.samplingRandomIdealO0GivenNorm(quatLeftIdeal, i, false, sqisp.representParams, sqisp.quatPrimeCofactor, sr);
            if (num != 1)
            {
                return 0;
            }
            QuatLeftIdeal.inter(quatLeftIdeal2, qli, quatLeftIdeal);
            return sqisp.idealToIsogeny.arbitraryIsogenyEvaluation(eb, ec, quatLeftIdeal2, sr);
        }

        /// <summary>
        /// Recomputes the challenge isogeny from the secret curve and canonical basis, checks that
        /// ec2 is isomorphic to ec1 after ec1 has gone through that isogeny, and maps eb through
        /// the isomorphism. Returns 1 on success and 0 on any failure.
        /// </summary>
        internal static int computeChallengeCodomainSignature(SQIsignSign.Params sqisp, SQIsignSignature sqis, SQIsignSecretKeyData sqiskd, EcCurve ec1, EcCurve ec2, EcBasis eb)
        {
            EcIsogEven ecIsogEven = new EcIsogEven();
            EcBasis ecBasis = new EcBasis();
            EcBasis.copy(ecBasis, sqiskd.canonicalBasis);
            // The isogeny's start curve is copied before the next lines normalize sqiskd.curve in
            // place.
            EcCurve.copy(ecIsogEven.curve, sqiskd.curve);
            // The chain is shortened by the backtracking count, matching the kernel doubling
            // below. Example: torsionEvenPower 248 and backtracking 3 give a chain of 245 steps.
            ecIsogEven.length = sqisp.torsionEvenPower - sqis.backtracking;
            EcOps.normalizeCurveAndA24(sqiskd.curve);
            // The kernel point comes from the canonical basis and challCoeff through a
            // torsionEvenPower-bit three-point ladder; this ladder returns 1 on success.
            int num = EcLadder.ladder3pt(ecIsogEven.kernel, sqis.challCoeff, sqisp.torsionEvenPower, ecBasis.P, ecBasis.Q, ecBasis.PmQ, sqiskd.curve);
            if (num != 1)
            {
                return 0;
            }
            if (sqis.backtracking > 0)
            {
                EcLadder.dblIter(ecIsogEven.kernel, sqis.backtracking, ecIsogEven.kernel, sqiskd.curve);
            }
            // evalEven and isomorphism use 0 for success, the reverse of this method's own return
            // convention.
            int num2 = EcIsogChains.evalEven(ec1, ecIsogEven, null, 0);
            if (num2 != 0)
            {
                return 0;
            }
            EcIsom ecIsom = new EcIsom();
            int num3 = EcIsogChains.isomorphism(ecIsom, ec2, ec1);
            if (num3 != 0)
            {
                return 0;
            }
            EcIsogChains.isoEval(ec2.@field, eb.P, ecIsom);
            EcIsogChains.isoEval(ec2.@field, eb.Q, ecIsom);
            EcIsogChains.isoEval(ec2.@field, eb.PmQ, ecIsom);
            return 1;
        }

        /// <summary>
        /// Writes hints for fresh bases on both curves into sqis, then relates them to eb1 and eb2
        /// by discrete logs at order 2^i. The inverse matrix between the auxiliary hint basis and
        /// eb1 is applied to eb2 on ec2. The matrix from eb2 to the challenge hint basis is then
        /// stored in sqis. A null dlog result throws IllegalStateException.
        /// </summary>
        internal static void computeAndSetBasisChangeMatrix(SQIsignSign.Params sqisp, SQIsignSignature sqis, EcBasis eb1, EcBasis eb2, EcCurve ec1, EcCurve ec2, int i)
        {
            EcBasis ecBasis = new EcBasis();
            EcBasis ecBasis2 = new EcBasis();
            sqis.hintChall = sqisp.toHint.toHint(ecBasis, ec2, sqisp.torsionEvenPower);
            sqis.hintAux = sqisp.toHint.toHint(ecBasis2, ec1, sqisp.torsionEvenPower);
            java.math.BigInteger[][] array = EcDlog.changeOfBasisMatrixTateInvert(ecBasis2, eb1, ec1, i, sqisp.torsionEvenPower, sqisp.pCofactorFor2f);
            if (array == null)
            {
                throw new java.lang.IllegalStateException("computeAndSetBasisChangeMatrix: dlog on B_aux_2 failed");
            }
            Ibz[][] array2 = IbzMat.init2x2();
            array2[0][0].v = array[0][0];
            array2[0][1].v = array[0][1];
            array2[1][0].v = array[1][0];
            array2[1][1].v = array[1][1];
            // eb2 is transformed by the auxiliary matrix before it is compared with the challenge
            // hint basis.
            Id2IsoHelpers.matrixApplicationEvenBasis(eb2, ec2, array2, i);
            java.math.BigInteger[][] array3 = EcDlog.changeOfBasisMatrixTate(eb2, ecBasis, ec2, i, sqisp.torsionEvenPower, sqisp.pCofactorFor2f);
            if (array3 == null)
            {
                throw new java.lang.IllegalStateException("computeAndSetBasisChangeMatrix: dlog on B_chall_2 failed");
            }
            sqis.matBchallCanToBChall[0][0] = array3[0][0];
            sqis.matBchallCanToBChall[0][1] = array3[0][1];
            sqis.matBchallCanToBChall[1][0] = array3[1][0];
            sqis.matBchallCanToBChall[1][1] = array3[1][1];
        }

        /// <summary>
        /// Intersects the challenge ideal with the secret ideal, and that lattice with the
        /// conjugate of the commitment lattice. It then sets i to the product of the two ideal
        /// norms and samples qae from the intersection, with a bound scaled by i.
        /// </summary>
        internal static int computeResponseQuatElement(SQIsignSign.Params sqisp, QuatAlgElem qae, Ibz i, SQIsignSecretKeyData sqiskd, QuatLeftIdeal qli1, QuatLeftIdeal qli2, java.security.SecureRandom sr)
        {
            QuatLeftIdeal quatLeftIdeal = new QuatLeftIdeal();
            QuatLattice quatLattice = new QuatLattice();
            QuatLattice quatLattice2 = new QuatLattice();
            QuatLeftIdeal.inter(quatLeftIdeal, qli1, sqiskd.secretIdeal);
            QuatLattice.conjugateWithoutHnf(quatLattice, qli2.lattice);
            QuatLattice.intersect(quatLattice2, quatLeftIdeal.lattice, quatLattice);
            Ibz.mul(i, quatLeftIdeal.norm, qli2.norm);
            return SQIsignSign.sampleResponse(sqisp, qae, quatLattice2, i, sr);
        }

        /// <summary>
        /// Splits the response norm and prepares the inputs for the auxiliary and dimension-2
        /// steps. The reduced norm of qae divided by i has a 2-adic valuation that becomes
        /// twoRespLength, and its odd part ibz3 is the odd degree. qae is conjugated in place, and
        /// qli1 becomes the ideal it generates with norm qli2.norm·ibz3. The aux norm is
        /// 2^powDim2DegResp − ibz3, and degreeRespInv is ibz3 inverted modulo 2^(powDim2DegResp +
        /// hdExtraTorsion).
        /// </summary>
        internal static SQIsignSign.RandomAuxNormResult computeRandomAuxNormAndHelpers(SQIsignSign.Params sqisp, SQIsignSignature sqis, Ibz i, QuatAlgElem qae, QuatLeftIdeal qli1, QuatLeftIdeal qli2)
        {
            SQIsignSign.RandomAuxNormResult randomAuxNormResult = new SQIsignSign.RandomAuxNormResult();
            Ibz ibz = new Ibz();
            Ibz ibz2 = new Ibz();
            Ibz ibz3 = new Ibz();
            Ibz ibz4 = new Ibz();
            QuatAlg.norm(ibz2, ibz4, qae, sqisp.quatalgPinfty);
            // remain serves as scratch for division remainders here and holds the power of two
            // only from further down.
            Ibz.div(ibz2, randomAuxNormResult.remain, ibz2, i);
            int num = Ibz.twoAdic(ibz2);
            sqis.twoRespLength = num;
            java.math.BigInteger bigInteger = java.math.BigInteger.ONE.shiftLeft(num);
            Ibz.set(ibz, 0L);
            ibz.v = bigInteger;
            Ibz.div(ibz3, randomAuxNormResult.remain, ibz2, ibz);
            QuatAlg.conj(qae, qae);
            Ibz.mul(ibz, qli2.norm, ibz3);
            QuatLeftIdeal.create(qli1, qae, ibz, sqisp.maxordO0, sqisp.quatalgPinfty);
            // Example: response length 126, twoRespLength 5 and backtracking 3 give powDim2DegResp
            // 118.
            randomAuxNormResult.powDim2DegResp = sqisp.sqisignResponseLength - num - sqis.backtracking;
            java.math.BigInteger bigInteger2 = java.math.BigInteger.ONE.shiftLeft(randomAuxNormResult.powDim2DegResp);
            Ibz.set(randomAuxNormResult.remain, 0L);
            randomAuxNormResult.remain.v = bigInteger2;
            // Small worked case: odd degree 5 and powDim2DegResp 4 give randomAuxNorm 16 − 5 = 11.
            // With hdExtraTorsion 2 the modulus becomes 64, and degreeRespInv is 13, since 5·13 =
            // 65 ≡ 1.
            Ibz.sub(randomAuxNormResult.randomAuxNorm, randomAuxNormResult.remain, ibz3);
            randomAuxNormResult.remain.v = randomAuxNormResult.remain.v.shiftLeft(sqisp.hdExtraTorsion);
            try
            {
                randomAuxNormResult.degreeRespInv.v = ibz3.v.modInverse(randomAuxNormResult.remain.v);
            }
            catch (global::System.Exception ex) when (ByteCodeHelper.MapException<global::System.Exception>(ex, ByteCodeHelper.MapFlags.None) is global::java.lang.ArithmeticException)
            {
                // modInverse throws ArithmeticException when the modulus is not positive or no
                // inverse exists. The IllegalStateException thrown instead is a RuntimeException,
                // so protocolsSign counts it as a failed attempt and retries.
                throw new java.lang.IllegalStateException("computeRandomAuxNormAndHelpers: degreeOddResp not invertible mod remain");
            }
            return randomAuxNormResult;
        }

        private SQIsignSign()
        {
        }

        /// <summary>
        /// Level-specific constants and hooks. The constructor stores every argument by reference,
        /// so the arrays and Ibz values are shared with the caller, and any change to them affects
        /// every signature made with these Params.
        /// </summary>
        [SourceFile("SQIsignSign.java")]
        internal sealed class Params : java.lang.Object
        {
            internal readonly GfField @field;

            /// <summary>
            /// Norm of the commitment ideal sampled in commit.
            /// </summary>
            internal readonly java.math.BigInteger comDegree;

            internal readonly QuatAlg quatalgPinfty;

            internal readonly int quatPrimalityNumIter;

            internal readonly int quatEquivBoundCoeff;

            internal readonly QuatRepresentIntegerParams representParams;

            internal readonly QuatLattice maxordO0;

            /// <summary>
            /// Cofactor passed when sampling the auxiliary ideal.
            /// </summary>
            internal readonly Ibz quatPrimeCofactor;

            /// <summary>
            /// Response bit length: it sets the sampling bound, and after subtracting twoRespLength
            /// and backtracking it gives the dimension-2 degree exponent.
            /// </summary>
            internal readonly int sqisignResponseLength;

            /// <summary>
            /// Exponent of two used for the challenge ladder and isogeny, the hint bases and the
            /// doubling counts.
            /// </summary>
            internal readonly int torsionEvenPower;

            /// <summary>
            /// Extra powers of two added to the dimension-2 length and to the modulus of
            /// degreeRespInv.
            /// </summary>
            internal readonly int hdExtraTorsion;

            internal readonly long pCofactorFor2f;

            internal readonly Ibz ibzTorsionPlus2Power;

            internal readonly Ibz[][] actionI;

            internal readonly Ibz[][] actionJ;

            internal readonly Ibz[][] actionGen2;

            internal readonly Ibz[][] actionGen3;

            internal readonly Ibz[][] actionGen4;

            internal readonly SQIsignSign.IdealToIsogeny idealToIsogeny;

            internal readonly SQIsignSign.ToHint toHint;

            internal readonly SQIsignSign.ChainComputeAndEvalRandomized chainRandomized;

            internal readonly SQIsignSign.HashToChallenge hashToChallenge;

            internal Params(GfField gf, java.math.BigInteger bi, QuatAlg qa, int i1, int i2, QuatRepresentIntegerParams qrip, QuatLattice ql, Ibz i3, int i4, int i5, int i6, long l, Ibz i7, Ibz[][] iarr1, Ibz[][] iarr2, Ibz[][] iarr3, Ibz[][] iarr4, Ibz[][] iarr5, SQIsignSign.IdealToIsogeny sqisiti, SQIsignSign.ToHint sqisth, SQIsignSign.ChainComputeAndEvalRandomized sqisccaer, SQIsignSign.HashToChallenge sqishtc)
            {
                @field = gf;
                comDegree = bi;
                quatalgPinfty = qa;
                quatPrimalityNumIter = i1;
                quatEquivBoundCoeff = i2;
                representParams = qrip;
                maxordO0 = ql;
                quatPrimeCofactor = i3;
                sqisignResponseLength = i4;
                torsionEvenPower = i5;
                hdExtraTorsion = i6;
                pCofactorFor2f = l;
                ibzTorsionPlus2Power = i7;
                actionI = iarr1;
                actionJ = iarr2;
                actionGen2 = iarr3;
                actionGen3 = iarr4;
                actionGen4 = iarr5;
                idealToIsogeny = sqisiti;
                toHint = sqisth;
                chainRandomized = sqisccaer;
                hashToChallenge = sqishtc;
            }
        }

        /// <summary>
        /// Carries the results of computeRandomAuxNormAndHelpers to protocolsSign; the Ibz fields
        /// are allocated here and filled in place.
        /// </summary>
        [SourceFile("SQIsignSign.java")]
        internal sealed class RandomAuxNormResult : java.lang.Object
        {
            /// <summary>
            /// Zero or negative sends protocolsSign to the branch without a dimension-2 isogeny.
            /// </summary>
            internal int powDim2DegResp;

            internal readonly Ibz randomAuxNorm;

            internal readonly Ibz degreeRespInv;

            /// <summary>
            /// Ends as 2^(powDim2DegResp + hdExtraTorsion), the modulus for degreeRespInv.
            /// </summary>
            internal readonly Ibz remain;

            internal RandomAuxNormResult()
            {
                randomAuxNorm = new Ibz();
                degreeRespInv = new Ibz();
                remain = new Ibz();
            }
        }

        /// <summary>
        /// Randomized dimension-2 chain of the given length; computeDim2IsogenyChallenge treats a
        /// return of 0 as failure.
        /// </summary>
        [SourceFile("SQIsignSign.java")]
        internal interface ChainComputeAndEvalRandomized
        {
            int chainComputeAndEvalRandomized(int i1, ThetaCoupleCurve tcc1, ThetaKernelCouplePoints tkcp, bool b, ThetaCoupleCurve tcc2, ThetaCouplePoint[] tcparr, int i2, java.security.SecureRandom sr);
        }

        /// <summary>
        /// Returns the challenge coefficient from the curve given to protocolsSign, the commitment
        /// curve and the message bytes.
        /// </summary>
        [SourceFile("SQIsignSign.java")]
        internal interface HashToChallenge
        {
            java.math.BigInteger hashToChallenge(EcCurve ec1, EcCurve ec2, byte[] barr);
        }

        /// <summary>
        /// Evaluates an ideal's isogeny, writing into ec and eb; callers treat 1 as success.
        /// </summary>
        [SourceFile("SQIsignSign.java")]
        internal interface IdealToIsogeny
        {
            int arbitraryIsogenyEvaluation(EcBasis eb, EcCurve ec, QuatLeftIdeal qli, java.security.SecureRandom sr);
        }

        /// <summary>
        /// Fills eb with a basis on ec and returns the hint value stored in the signature.
        /// </summary>
        [SourceFile("SQIsignSign.java")]
        internal interface ToHint
        {
            int toHint(EcBasis eb, EcCurve ec, int i);
        }
    }
}
