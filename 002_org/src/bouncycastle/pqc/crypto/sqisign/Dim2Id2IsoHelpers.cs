/*
 * Finds two short elements of a quaternion left ideal, or of its products with alternate
 * connecting ideals, whose norms d1 and d2 admit nonzero u and v with u*d1 + v*d2 equal to a
 * target. It also turns a fixed odd degree into a left ideal plus a dimension-2 theta chain.
 * findUv reduces each lattice, aligns slot 0's basis with postLLLBasisTreatment, and enumerates
 * small coefficient vectors with enumerateHypercube. It orders those vectors with sortByNorm and
 * pairs the norm lists in findUvFromLists. allocNorms and allocVecs size the buffers that
 * enumerateHypercube fills, and FindUvResult carries the outcome back.
 */
using System;

namespace org.bouncycastle.pqc.crypto.sqisign;

using global::java.lang;
using global::java.security;
using global::java.math;
using IKVM.Runtime;
using Object = System.Object;

    [IKVM.Attributes.SourceFileAttribute((string)null)]
    internal sealed class Dim2Id2IsoHelpers : java.lang.Object
    {

        /// <summary>
        /// i1 is the target, i2 the number of alternate orders, i3 the hypercube bound and i4 the
        /// capacity of each vector list. The method returns null when a norm division is not exact
        /// or when no pair of norms works.
        /// </summary>
        public static FindUvResult findUv(Ibz i1, QuatLeftIdeal qleftideal, QuatAlg quatalg, int i2, QuatLeftIdeal[] quatleftidealarr, int i3, int i4)
        {
            // Each alternate order needs its own entry in quatleftidealarr, so a negative count,
            // or an array that is null or too short, is rejected before any work is done.
            if (i2 < 0)
            {
                throw new IllegalArgumentException("numAlternateOrder must be >= 0");
            }
            else if (i2 > 0 && (quatleftidealarr == null || quatleftidealarr.Length < i2))
            {
                throw new IllegalArgumentException("alternateConnectingIdeals shorter than numAlternateOrder");
            }
            else
            {
                // Slot 0 holds the input ideal itself and slots 1..i2 hold its products with the
                // alternate connecting ideals, so every per-slot array below has i2+1 entries.
                int i5 = i2 + 1;
                Ibz norm = new Ibz();
                Ibz.copy(norm, i1);
                Ibz ibz = new Ibz();
                Ibz ibz2 = new Ibz();
                // Per slot, aibz holds the adjusted norm (denominator squared), aaibz the Gram
                // matrix and aaibz2 the reduced basis.
                Ibz[] aibz = new Ibz[i5];
                Ibz[][][] aaibz = new Ibz[i5][][];
                Ibz[][][] aaibz2 = new Ibz[i5][][];
                QuatLeftIdeal[] aquatleftideal = new QuatLeftIdeal[i5];
                for (int i = 0; i < i5; i++)
                {
                    aibz[i] = new Ibz();
                    aaibz[i] = IbzMat.init4x4();
                    aaibz2[i] = IbzMat.init4x4();
                    aquatleftideal[i] = new QuatLeftIdeal();
                }

                QuatLeftIdeal.copy(aquatleftideal[0], qleftideal);
                // reduceBasis writes the reduced basis into aaibz2[0] and its Gram matrix into
                // aaibz[0]. The reduced basis then replaces the ideal's own basis, so later
                // lattice operations use it.
                LllApplications.reduceBasis(aaibz2[0], aaibz[0], aquatleftideal[0], quatalg);
                IbzMat.copy4x4(aquatleftideal[0].lattice.basis, aaibz2[0]);
                // The adjusted norm is the denominator squared, the factor the Gram entries carry;
                // for a denominator of 2 it is 4.
                Ibz.set(aibz[0], 1L);
                Ibz.mul(aibz[0], aibz[0], aquatleftideal[0].lattice.denom);
                Ibz.mul(aibz[0], aibz[0], aquatleftideal[0].lattice.denom);
                // Only slot 0 gets the column swaps and sign fixes; later slots pass false, which
                // makes the call a no-op.
                postLLLBasisTreatment(aaibz[0], aaibz2[0], true);
                QuatLeftIdeal quatleftideal2 = new QuatLeftIdeal();
                QuatLeftIdeal.copy(quatleftideal2, aquatleftideal[0]);
                // Evaluating the reduced basis at (1,0,0,0) picks out its first column, giving the
                // first reduced vector as an element over the lattice denominator.
                QuatAlg.QuatAlgElem quatAlgElem = new QuatAlg.QuatAlgElem();
                Ibz.set(quatAlgElem.coord[0], 1L);
                Ibz.set(quatAlgElem.coord[1], 0L);
                Ibz.set(quatAlgElem.coord[2], 0L);
                Ibz.set(quatAlgElem.coord[3], 0L);
                Ibz.copy(quatAlgElem.denom, quatleftideal2.lattice.denom);
                Ibz[] aibz2 = IbzVec.init4();
                IbzMat.eval4x4(aibz2, aaibz2[0], quatAlgElem.coord);
                for (int i = 0; i < 4; i++)
                {
                    Ibz.copy(quatAlgElem.coord[i], aibz2[i]);
                }

                // The lattice is multiplied by the conjugate of that element divided by the
                // ideal's norm. The same element is kept for the end, where alternate-slot betas
                // are mapped back with it.
                QuatAlg.conj(quatAlgElem, quatAlgElem);
                Ibz.mul(quatAlgElem.denom, quatAlgElem.denom, aquatleftideal[0].norm);
                QuatLattice.algElemMul(quatleftideal2.lattice, quatleftideal2.lattice, quatAlgElem, quatalg);
                // The new ideal's norm is the first Gram diagonal entry divided by the denominator
                // squared. Ibz.isZero returns 0 for a nonzero remainder, and in that case the
                // method gives up with null.
                Ibz.copy(quatleftideal2.norm, aaibz[0][0][0]);
                Ibz.div(quatleftideal2.norm, ibz2, quatleftideal2.norm, aibz[0]);
                if (Ibz.isZero(ibz2) == 0)
                {
                    return null;
                }
                else
                {
                    QuatLattice conjLattice = new QuatLattice();
                    QuatLeftIdeal conjIdeal = new QuatLeftIdeal();
                    // The conjugate of the new ideal is the left factor multiplied with each
                    // alternate connecting ideal.
                    QuatLeftIdeal.conjugateWithoutHnf(conjIdeal, conjLattice, quatleftideal2, quatalg);
                    for (int i = 1; i < i5; i++)
                    {
                        LllApplications.lidealMulReduced(aquatleftideal[i], aaibz[i], conjIdeal, quatleftidealarr[i - 1],
                            quatalg);
                        IbzMat.copy4x4(aaibz2[i], aquatleftideal[i].lattice.basis);
                        Ibz.set(aibz[i], 1L);
                        Ibz.mul(aibz[i], aibz[i], aquatleftideal[i].lattice.denom);
                        Ibz.mul(aibz[i], aibz[i], aquatleftideal[i].lattice.denom);
                        // lidealMulReduced returns the product with a reduced basis and its Gram
                        // matrix. Those slots get the same denominator-squared adjusted norm but
                        // no basis treatment.
                        postLLLBasisTreatment(aaibz[i], aaibz2[i], false);
                    }

                    int i7 = i3;
                    Ibz[][][] aaaibz = new Ibz[i5][][];
                    Ibz[][] aaibz3 = new Ibz[i5][];
                    Ibz[][] aaibz4 = new Ibz[i5][];
                    int[] ai = new int[i5];
                    // Each slot fills its own list of capacity i4. The enumerateHypercube result
                    // is floored at 0, so a -1 becomes a length of 0.
                    for (int i8 = 0; i8 < i5; i8++)
                    {
                        aaaibz[i8] = allocVecs(i4);
                        aaibz3[i8] = allocNorms(i4);
                        aaibz4[i8] = allocNorms(i4);
                        int i12 = enumerateHypercube(aaaibz[i8], aaibz3[i8], i7, aaibz[i8], aibz[i8]);
                        int i13 = java.lang.Math.max(i12, 0);
                        ai[i8] = i13;
                        sortByNorm(aaaibz[i8], aaibz3[i8], i13);
                        // aaibz4 holds target / d for each norm d, the strict upper bound that
                        // findUvFromLists places on v; the remainder is discarded. For example, a
                        // target of 23 and d = 5 give 4.
                        for (int i16 = 0; i16 < i13; i16++)
                        {
                            Ibz.div(aaibz4[i8][i16], ibz2, norm, aaibz3[i8][i16]);
                        }
                    }

                    int i18 = 0;
                    int i19 = -1;
                    int i20 = -1;
                    int i21 = -1;
                    int i22 = -1;
                    Ibz ibz3 = new Ibz();
                    Ibz ibz4 = new Ibz();
                    Ibz ibz5 = new Ibz();
                    Ibz ibz6 = new Ibz();
                    Ibz ibz7 = new Ibz();
                    Ibz ibz8 = new Ibz();
                    int[] ai2 = new int[2];
                    // Every unordered pair of slots, including a slot with itself, is tried in
                    // order. The same-slot flag makes findUvFromLists skip mirrored index pairs.
                    // The loops stop at the first success (i18 == 1) and record the winning
                    // indices and slots. The final 0 disables the Cornacchia checks.
                    for (int i23 = 0; i23 < i5 && i18 != 1; i23++)
                    {
                        for (int i24 = i23; i24 < i5 && i18 != 1; i24++)
                        {
                            int i25 = ((i23 == i24) ? 1 : 0);
                            ai2[0] = -1;
                            ai2[1] = -1;
                            i18 = findUvFromLists(ibz3, ibz4, ibz5, ibz6, ibz7, ibz8, ai2, i1, aaibz3[i23], aaibz3[i24],
                                aaibz4[i24],
                                ai[i23], ai[i24], i25 != 0 ? true : false, 0);
                            if (i18 == 1)
                            {
                                i19 = ai2[0];
                                i20 = ai2[1];
                                i21 = i23;
                                i22 = i24;
                            }
                        }
                    }

                    if (i18 == 0)
                    {
                        return null;
                    }
                    else
                    {
                        // d1 and d2 are the chosen norms. beta1 and beta2 are rebuilt by applying
                        // the winning slot's reduced basis to the chosen coefficient vector, over
                        // that slot's lattice denominator.
                        FindUvResult fastdouble = new FindUvResult();
                        Ibz.copy(fastdouble.uField, ibz7);
                        Ibz.copy(fastdouble.vField, ibz8);
                        Ibz.copy(fastdouble.d1Field, aaibz3[i21][i19]);
                        Ibz.copy(fastdouble.d2Field, aaibz3[i22][i20]);
                        Ibz.copy(fastdouble.beta1.denom, aquatleftideal[i21].lattice.denom);
                        Ibz.copy(fastdouble.beta2.denom, aquatleftideal[i22].lattice.denom);
                        IbzMat.eval4x4(fastdouble.beta1.coord, aaibz2[i21], aaaibz[i21][i19]);
                        IbzMat.eval4x4(fastdouble.beta2.coord, aaibz2[i22], aaaibz[i22][i20]);
                        // A beta from an alternate slot lies in the product ideal. First, the
                        // saved element's denominator is divided exactly by the input ideal's
                        // norm, and a remainder returns null. Then it is multiplied by conjIdeal's
                        // norm.
                        if (i21 != 0 || i22 != 0)
                        {
                            Ibz.div(quatAlgElem.denom, ibz2, quatAlgElem.denom, qleftideal.norm);
                            if (Ibz.isZero(ibz2) == 0)
                            {
                                return null;
                            }

                            Ibz.mul(quatAlgElem.denom, quatAlgElem.denom, conjIdeal.norm);
                        }

                        // Left-multiplying by the saved element, normalising and conjugating maps
                        // an alternate-slot beta back. Slot-0 betas are left as computed.
                        if (i21 != 0)
                        {
                            QuatAlg.mul(fastdouble.beta1, quatAlgElem, fastdouble.beta1, quatalg);
                            QuatAlg.normalize(fastdouble.beta1);
                            QuatAlg.conj(fastdouble.beta1, fastdouble.beta1);
                        }

                        if (i22 != 0)
                        {
                            QuatAlg.mul(fastdouble.beta2, quatAlgElem, fastdouble.beta2, quatalg);
                            QuatAlg.normalize(fastdouble.beta2);
                            QuatAlg.conj(fastdouble.beta2, fastdouble.beta2);
                        }

                        // The slot indices tell the caller which order each beta belongs to; 0 is
                        // the input ideal's own slot.
                        fastdouble.indexAlternateOrder1 = i21;
                        fastdouble.indexAlternateOrder2 = i22;
                        return fastdouble;
                    }
                }
            }
        }

        /// <summary>
        /// Allocates an array of i freshly initialised <code>Ibz</code> values.
        /// </summary>
        public static Ibz[] allocNorms(int i)
        {
            Ibz[] aibz = new Ibz[i];
            for (int i2 = 0; i2 < i; i2++)
            {
                aibz[i2] = new Ibz();
            }

            return aibz;
        }

        /// <summary>
        /// Allocates an i×4 array of freshly initialised <code>Ibz</code> values for enumerateHypercube's output
        /// vectors.
        /// </summary>
        public static Ibz[][] allocVecs(int i)
        {
            Ibz[][] aibz = new Ibz[i][];
            for (int i6 = 0; i6 < i; i6++)
            {
                // Each row holds four coefficients, one per quaternion basis vector.
                aibz[i6] = new Ibz[4];
                for (int i7 = 0; i7 < 4; i7++)
                {
                    aibz[i6][i7] = new Ibz();
                }
            }

            return aibz;
        }

        /// <summary>
        /// Sorts <code>iarr2[0..i]</code> ascending and applies the same permutation to
        /// <code>iarr1[0..i]</code>. Uses <code>Ibz.cmp</code> for the comparison.
        /// </summary>
        public static void sortByNorm(Ibz[][] iarr1, Ibz[] iarr2, int i)
        {
            if (i <= 1)
            {
                return;
            }

            int[] indices = new int[i];
            for (int i2 = 0; i2 < i; i2++)
            {
                indices[i2] = i2;
            }

            // Insertion sort.
            for (int i3 = 1; i3 < i; i3++)
            {
                int idx = indices[i3];
                int j = i3 - 1;
                // The strict > keeps equal norms in their original relative order, so the sort is
                // stable.
                while (j >= 0 && Ibz.cmp(iarr2[indices[j]], iarr2[idx]) > 0)
                {
                    indices[j + 1] = indices[j];
                    j--;
                }

                indices[j + 1] = idx;
            }

            // The row references are copied first because writing the permuted order in place
            // would overwrite entries that are still to be read.
            Ibz[][] src2 = new Ibz[i][];
            Ibz[] src3 = new Ibz[i];
            for (int i4 = 0; i4 < i; i4++)
            {
                src2[i4] = iarr1[i4];
                src3[i4] = iarr2[i4];
            }

            for (int i5 = 0; i5 < i; i5++)
            {
                iarr1[i5] = src2[indices[i5]];
                iarr2[i5] = src3[indices[i5]];
            }
        }

        /// <summary>
        /// Applies the post-LLL treatment to a (gram, basis) pair when <code>b</code> is set:
        /// when diagonal entries of the gram matrix coincide, the matching basis columns and gram entries
        /// are swapped; afterwards the basis columns 1 and 3 (and the matching gram rows and columns) are
        /// negated where needed.
        /// </summary>
        public static void postLLLBasisTreatment(Ibz[][] iarr1, Ibz[][] iarr2, bool b)
        {
            // findUv passes false for alternate-order slots, making this a no-op there.
            if (!b)
            {
                return;
            }

            // Each branch moves a column so that equal Gram diagonals end up paired as (0,1) or
            // (2,3), the pattern enumerateHypercube tests for its symmetry shortcut. For example,
            // G00 == G22 swaps columns 1 and 2, so afterwards G00 == G11.
            if (Ibz.cmp(iarr1[0][0], iarr1[2][2]) == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    Ibz.swap(iarr2[i][1], iarr2[i][2]);
                }

                // Gram rows and columns 1 and 2 are swapped entry by entry. [1][2] and [2][1] are
                // left alone because, for a symmetric Gram matrix, swapping both indices leaves
                // them unchanged.
                Ibz.swap(iarr1[0][2], iarr1[0][1]);
                Ibz.swap(iarr1[2][0], iarr1[1][0]);
                Ibz.swap(iarr1[3][2], iarr1[3][1]);
                Ibz.swap(iarr1[2][3], iarr1[1][3]);
                Ibz.swap(iarr1[2][2], iarr1[1][1]);
            }
            else if (Ibz.cmp(iarr1[0][0], iarr1[3][3]) == 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    Ibz.swap(iarr2[i][1], iarr2[i][3]);
                }

                Ibz.swap(iarr1[0][3], iarr1[0][1]);
                Ibz.swap(iarr1[3][0], iarr1[1][0]);
                Ibz.swap(iarr1[2][3], iarr1[2][1]);
                Ibz.swap(iarr1[3][2], iarr1[1][2]);
                Ibz.swap(iarr1[3][3], iarr1[1][1]);
            }
            else if (Ibz.cmp(iarr1[1][1], iarr1[3][3]) == 0)
            {
                // Here G11 == G33. Swapping columns 1 and 2 moves the old column 1 to slot 2, so
                // afterwards G22 == G33.
                for (int i = 0; i < 4; i++)
                {
                    Ibz.swap(iarr2[i][1], iarr2[i][2]);
                }

                Ibz.swap(iarr1[0][2], iarr1[0][1]);
                Ibz.swap(iarr1[2][0], iarr1[1][0]);
                Ibz.swap(iarr1[3][2], iarr1[3][1]);
                Ibz.swap(iarr1[2][3], iarr1[1][3]);
                Ibz.swap(iarr1[2][2], iarr1[1][1]);
            }

            // Sign corrections on columns 1 and 3.
            if (Ibz.cmp(iarr2[0][0], iarr2[1][1]) != 0)
            {
                // Negating a basis column negates its Gram row and column. The diagonal entry is
                // hit twice (at i = 1 in both lines), so it keeps its sign.
                for (int i = 0; i < 4; i++)
                {
                    Ibz.neg(iarr2[i][1], iarr2[i][1]);
                    Ibz.neg(iarr1[i][1], iarr1[i][1]);
                    Ibz.neg(iarr1[1][i], iarr1[1][i]);
                }
            }

            // The same correction is applied to column 3, decided by comparing basis entries
            // [0][2] and [1][3].
            if (Ibz.cmp(iarr2[0][2], iarr2[1][3]) != 0)
            {
                for (int i = 0; i < 4; i++)
                {
                    Ibz.neg(iarr2[i][3], iarr2[i][3]);
                    Ibz.neg(iarr1[i][3], iarr1[i][3]);
                    Ibz.neg(iarr1[3][i], iarr1[3][i]);
                }
            }
        }

        /// <summary>
        /// Enumerates coefficient vectors in [-i, i]^4, one of each ± pair, skipping vectors whose coordinates
        /// are all even or all divisible by 3. Each vector's gram-evaluated norm is divided exactly by
        /// <code>ibz</code>; vectors with an odd result are stored in <code>iarr1</code> with the norm in
        /// <code>iarr2</code>.
        /// </summary>
        /// <returns>
        /// The maximum index written, or
        /// -1 if no vector was retained.
        /// </returns>
        public static int enumerateHypercube(Ibz[][] iarr1, Ibz[] iarr2, int i, Ibz[][] iarr3, Ibz ibz)
        {
            if (i <= 0)
            {
                throw new IllegalArgumentException("m must be positive");
            }

            Ibz ibz2 = new Ibz();
            Ibz n12 = new Ibz();
            Ibz[] aibz = new Ibz[]{new Ibz(), new Ibz(), new Ibz(), new Ibz()};
            int i2 = 0;
            // i3 = 2m+1 is the number of values per coordinate, and i4 and i5 are its square and
            // cube. Together they are the place values for encoding a vector as a base-(2m+1)
            // integer.
            int i3 = 2 * i + 1;
            int i4 = i3 * i3;
            int i5 = i4 * i3;
            // The symmetry shortcut applies only when the Gram diagonals are paired as
            // postLLLBasisTreatment arranges them.
            int i6 = (Ibz.cmp(iarr3[0][0], iarr3[1][1]) == 0 &&
                      (Ibz.cmp(iarr3[3][3], iarr3[2][2]) == 0)
                ? 1
                : 0);
            // The first coordinate runs only up to 0. Together with the continue and break rules
            // below, this keeps one of each ± pair and never the zero vector.
            for (int i7 = -i; i7 <= 0; i7++)
            {
                for (int i8 = -i; i8 <= i; i8++)
                {
                    // Keep i < 0, or i = 0 and j <= 0
                    if (i7 == 0 && i8 > 0)
                    {
                        continue;
                    }

                    for (int i9 = -i; i9 <= i; i9++)
                    {
                        // For i = 0 and j = 0 keep k <= 0
                        if (i7 == 0 && i8 == 0 && i9 > 0)
                        {
                            continue;
                        }

                        for (int i10 = -i; i10 <= i; i10++)
                        {
                            // For i = 0, j = 0 and k = 0 keep l < 0
                            if (i7 == 0 && i8 == 0 && i9 == 0 && i10 >= 0)
                            {
                                // break is used rather than continue because d only grows, so
                                // every later d in this branch is also nonnegative.
                                break;
                            }

                            // Skip if all coordinates are even
                            if (((i7 | i8 | i9 | i10) & 1) == 0)
                            {
                                continue;
                            }

                            // (i % 3, j % 3, k % 3, l % 3) != (0, 0, 0, 0)
                            if (i7 % 3 != 0 || i8 % 3 != 0 || i9 % 3 != 0 || i10 % 3 != 0)
                            {
                                // i11 encodes (a, b, c, d) as base-(2m+1) digits, while i12 and
                                // i13 encode (b, -a, d, -c) and its negation. Under the symmetry,
                                // only a vector whose code is smallest of the three is kept. For m
                                // = 1 and (-1,0,0,1), i11 = 14, i12 = 52 and i13 = 28, so it is
                                // kept.
                                int i11 = i + i10 + i3 * (i + i9) + i4 * (i + i8) + i5 * (i + i7);
                                int i12 = i - i9 + i3 * (i + i10) + i4 * (i - i7) + i5 * (i + i8);
                                int i13 = i + i9 + i3 * (i - i10) + i4 * (i + i7) + i5 * (i - i8);
                                if (i6 != 0)
                                {
                                    if (i11 > i12 || i11 > i13)
                                    {
                                        continue;
                                    }
                                }

                                Ibz.set(aibz[0], i7);
                                Ibz.set(aibz[1], i8);
                                Ibz.set(aibz[2], i9);
                                Ibz.set(aibz[3], i10);
                                // qfEval evaluates the Gram form at the vector. Dividing by the
                                // adjusted norm must be exact, otherwise an exception is thrown.
                                IbzMat.qfEval(n12, iarr3, aibz);
                                Ibz.div(n12, ibz2, n12, ibz);
                                if (Ibz.isZero(ibz2) == 0)
                                {
                                    throw new IllegalStateException(
                                        "enumerate_hypercube: norm not divisible by adjusted_norm");
                                }

                                // Only odd quotients are kept. The output arrays must have room
                                // for every retained vector, because a write past their end
                                // throws.
                                if (n12.v.testBit(0))
                                {
                                    Ibz.set(iarr1[i2][0], i7);
                                    Ibz.set(iarr1[i2][1], i8);
                                    Ibz.set(iarr1[i2][2], i9);
                                    Ibz.set(iarr1[i2][3], i10);
                                    Ibz.copy(iarr2[i2], n12);
                                    i2 += 1;
                                }
                            }
                        }
                    }
                }
            }

            // i2 is the number stored, so the return value is that count minus one, or -1 when
            // nothing was stored.
            return i2 - 1;
        }

        /// <summary>
        /// Searches the norm lists for a pair of indices and a pair (u, v) with
        /// <code>u * ibzarr1[i] + v * ibzarr2[j] = norm</code> and <code>v</code> below <code>ibzarr3[j]</code>.
        /// On success, fills <code>iarr1[0]</code> with the index into <code>ibzarr1</code>,
        /// <code>iarr1[1]</code> with the index into <code>ibzarr2</code>, <code>i5 = u</code>,
        /// <code>i6 = v</code>, and returns 1. When <code>i9</code> is positive, v (and for 2 also u)
        /// must additionally pass the prime Cornacchia check.
        /// </summary>
        /// <returns>
        /// 1 on success, 0 on failure.
        /// </returns>
        public static int findUvFromLists(Ibz i1, Ibz i2, Ibz i3, Ibz i4, Ibz i5, Ibz i6, int[] iarr1, Ibz norm,
            Ibz[] ibzarr1,
            Ibz[] ibzarr2, Ibz[] ibzarr3, int i7, int i8, bool b, int i9)
        {
            int i10 = b ? 1 : 0;
            Ibz ibz = new Ibz();
            Ibz ibz2 = new Ibz();
            Ibz ibz3 = new Ibz();
            Ibz.copy(ibz, norm);
            int i11 = 0;
            for (int i12 = 0; i12 < i7; i12++)
            {
                // ibz3 = target mod d1, reused for every d2 tried against this d1.
                Ibz.mod(ibz3, ibz, ibzarr1[i12]);
                // When a list is paired with itself, j starts at i, so each unordered pair is
                // tried once.
                int i13 = (i10 == 0 ? 0 : i12);
                for (int i14 = i13; i14 < i8; i14 += 1)
                {
                    // invmod returns 0 when d2 has no inverse modulo d1. No v can then satisfy the
                    // congruence, so the pair is skipped.
                    if (Ibz.invmod(ibz2, ibzarr2[i14], ibzarr1[i12]) == 0)
                    {
                        continue;
                    }

                    // v = target * d2^-1 mod d1 is the smallest nonnegative v with v*d2 ≡ target
                    // (mod d1). For example, with target 23, d1 = 3 and d2 = 5: 23 mod 3 = 2, 5^-1
                    // mod 3 = 2, so v = 1 and u = (23 - 5)/3 = 6.
                    Ibz.mul(i6, ibz2, ibz3);
                    Ibz.mod(i6, i6, ibzarr1[i12]);
                    int i15 = Ibz.cmp(i6, ibzarr3[i14]);
                    // The candidates v, v+d1, v+2*d1 and so on are tried while v stays below
                    // target/d2, and the loop ends once i11 becomes 1.
                    while (i11 == 0 && i15 < 0)
                    {
                        if (i9 > 0)
                        {
                            i11 = Cornacchia.cornacchiaPrime(i3, i4, Ibz.ONE, i6);
                        }
                        else
                        {
                            i11 = 1;
                        }

                        if (i11 == 1)
                        {
                            Ibz.mul(ibz2, i6, ibzarr2[i14]);
                            Ibz.copy(i1, ibz);
                            // u = target - v*d2 must be positive and divisible by d1; failing
                            // either test rejects this v. i1 keeps a copy of the target.
                            Ibz.sub(i5, i1, ibz2);
                            if (i5.v.signum() <= 0)
                            {
                                i11 = 0;
                            }
                            else
                            {
                                Ibz.div(i5, ibz2, i5, ibzarr1[i12]);
                                if (Ibz.isZero(ibz2) == 0)
                                {
                                    i11 = 0;
                                }
                            }

                            if (i11 == 1)
                            {
                                // Ibz.get reads the values as ints, and a zero u or v is rejected.
                                int i16 = Ibz.get(i5);
                                int i17 = Ibz.get(i6);
                                if (i16 == 0 || i17 == 0)
                                {
                                    i11 = 0;
                                }
                            }

                            // With i9 == 2, u must also pass cornacchiaPrime, which writes its
                            // outputs into i1 and i2.
                            if (i11 == 1 && i9 == 2)
                            {
                                i11 = Cornacchia.cornacchiaPrime(i1, i2, Ibz.ONE, i5);
                            }
                        }

                        if (i11 == 0)
                        {
                            // On failure v advances by d1, which preserves the congruence, and the
                            // bound is checked again.
                            Ibz.add(i6, i6, ibzarr1[i12]);
                            i15 = Ibz.cmp(i6, ibzarr3[i14]);
                        }
                    }

                    if (i11 == 1)
                    {
                        // The winning positions in the two norm lists are handed back through
                        // iarr1.
                        iarr1[0] = i12;
                        iarr1[1] = i14;
                        return i11;
                    }
                }
            }

            // Reaching this point means no pair worked, so i11 is 0.
            return i11;
        }

        /// <summary>
        /// Computes an isogeny of fixed degree through a dimension-2 theta chain and fills <code>leftIdeal</code>
        /// with the matching left ideal.
        /// </summary>
        /// <returns>
        /// The length of the computed chain, or 0 on failure.
        /// </returns>
        public static int fixedDegreeIsogenyImpl(QuatLeftIdeal leftIdeal, Ibz degree,
            bool applyDegreeBranchCheck,
            ThetaCoupleCurve cplmcurve, ThetaCouplePoint[] cplpointarr, int n, EcCurve curve1,
            EcBasis basis,
            QuatRepresentIntegerParams quatrepresentintegerparams, Ibz[][] a1, Ibz[][] a2, Ibz[][] a3,
            QuatAlg quatalg,
            int torsionEvenPower, int extraTorsion, int torsionEvenDefault, SecureRandom rng)
        {
            // Without the check, the chain length is torsionEvenPower - extraTorsion. With it, the
            // length is bitsize(p) + torsionEvenDefault - bitsize(degree), which must exceed
            // bitsize(degree) and stay below torsionEvenPower - extraTorsion. For example,
            // bitsize(p) = 10, a default of 2 and degree 5 (3 bits) give a length of 9.
            int i2 = (applyDegreeBranchCheck ? 1 : 0);
            EcCurve curve = new EcCurve();
            EcCurve.copy(curve, curve1);
            EcOps.normalizeCurveAndA24(curve);
            int i3 = Ibz.bitsize(degree);
            int i4 = Ibz.bitsize(quatalg.p);
            int i5;
            if (i2 == 0)
            {
                i5 = torsionEvenPower - extraTorsion;
            }
            else
            {
                i5 = (i4 + torsionEvenDefault) - i3;
                if (i3 >= i5 || i5 >= torsionEvenPower - extraTorsion)
                {
                    return 0;
                }
            }

            // A nonpositive length or an even degree fails with 0.
            if (i5 <= 0)
            {
                return 0;
            }
            else if (degree.v.testBit(0) == false)
            {
                return 0;
            }
            else
            {
                Ibz ibz = new Ibz();
                Ibz ibz2 = new Ibz();
                Ibz.set(ibz, 0L);
                // ibz = 2^length must exceed the degree so that 2^length - degree is positive.
                ibz.v = BigInteger.ONE.shiftLeft(i5);
                if (ibz.v.compareTo(degree.v) <= 0)
                {
                    return 0;
                }

                // ibz2 = (2^length - degree) * degree is the value passed to representInteger;
                // with length 9 and degree 5 it is 507 * 5 = 2535.
                Ibz.sub(ibz2, ibz, degree);
                Ibz.mul(ibz2, ibz2, degree);
                if (ibz2.v.testBit(0) == false)
                {
                    return 0;
                }

                QuatAlg.QuatAlgElem gamma = new QuatAlg.QuatAlgElem();
                // representInteger fills gamma from ibz2 using rng, and a 0 result fails the whole
                // call.
                int i6 = Normeq.representInteger(gamma, ibz2, true, quatrepresentintegerparams, rng);
                if (i6 == 0)
                {
                    return 0;
                }

                // leftIdeal is written here, so a failure in any later step still leaves it
                // overwritten.
                QuatLeftIdeal.create(leftIdeal, gamma, degree, quatrepresentintegerparams.order.order, quatalg);
                EcBasis ebasis = new EcBasis();
                EcBasis.copy(ebasis, basis);
                // The copied basis is doubled torsionEvenPower - length - extraTorsion times,
                // matching the even power length + extraTorsion used below.
                int i7 = torsionEvenPower - i5 - extraTorsion;
                if (i7 > 0)
                {
                    EcLadder.dblIterBasis(ebasis, i7, ebasis, curve);
                }

                // gamma's coordinates are scaled by degree^-1 mod 2^(length+2). A failed inverse
                // is caught and returns 0.
                BigInteger pow1 = BigInteger.ONE.shiftLeft(i5 + 2);
                BigInteger bigInteger1;
                try
                {
                    bigInteger1 = degree.v.modInverse(pow1);
                }
                catch (java.lang.ArithmeticException)
                {
                    return 0;
                }

                Ibz ibz3 = new Ibz(bigInteger1);
                for (int i = 0; i < 4; i++)
                {
                    Ibz.mul(gamma.coord[i], gamma.coord[i], ibz3);
                }

                EcBasis ebasis2 = new EcBasis();
                EcBasis.copy(ebasis2, ebasis);
                // gamma is applied to a second copy of the doubled basis; the two bases then form
                // the kernel of the chain on the product of the curve with itself.
                int i8 = Id2IsoHelpers.endomorphismApplicationEvenBasis(ebasis2, curve, gamma,
                    i5 + extraTorsion, quatrepresentintegerparams.order.order, a1, a2, a3);
                if (i8 != 1)
                {
                    return 0;
                }

                ThetaCoupleCurve coupleCurve = new ThetaCoupleCurve();
                EcCurve.copy(coupleCurve.E1, curve);
                EcCurve.copy(coupleCurve.E2, curve);
                ThetaKernelCouplePoints kernel = new ThetaKernelCouplePoints();
                HdOps.copyBasesToKernel(kernel, ebasis, ebasis2);
                int i9;
                GfField gfField = curve.field;
                // The chain implementation is chosen by comparing the curve's field with the
                // level-3 and level-5 singletons; any other field uses the level-1 chain.
                if (gfField == GfFieldLvl3.INSTANCE)
                {
                    i9 = ThetaChainLvl3.chainComputeAndEval(i5, coupleCurve, kernel, true, cplmcurve, cplpointarr, n)
                        ;
                }
                else if (gfField == GfFieldLvl5.INSTANCE)
                {
                    i9 = ThetaChainLvl5.chainComputeAndEval(i5, coupleCurve, kernel, true, cplmcurve, cplpointarr, n)
                        ;
                }
                else
                {
                    i9 = ThetaChainLvl1.chainComputeAndEval(i5, coupleCurve, kernel, true, cplmcurve, cplpointarr, n)
                        ;
                }

                // A zero result from the chain is failure; otherwise the chain length is returned.
                if (i9 == 0)
                {
                    return 0;
                }

                return i5;
            }
        }

        /// <summary>
        /// Output of findUv: u and v with u*d1 + v*d2 equal to the target, the elements beta1 and
        /// beta2 found for d1 and d2, and the slot each came from. The object-typed properties
        /// return the Ibz backing fields and have private setters.
        /// </summary>
        [IKVM.Attributes.SourceFileAttribute((string)null)]
        public sealed class FindUvResult : java.lang.Object
        {
            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
            public object u
            {
                [IKVM.Attributes.HideFromJavaAttribute]
                get { return uField; }

                [IKVM.Attributes.HideFromJavaAttribute]
                private set { uField = (Ibz)value; }
            }

            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
            public object v
            {
                [IKVM.Attributes.HideFromJavaAttribute]
                get { return vField; }

                [IKVM.Attributes.HideFromJavaAttribute]
                private set { vField = (Ibz)value; }
            }

            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
            public object d1
            {
                [IKVM.Attributes.HideFromJavaAttribute]
                get { return d1Field; }

                [IKVM.Attributes.HideFromJavaAttribute]
                private set { d1Field = (Ibz)value; }
            }

            [IKVM.Attributes.ModifiersAttribute(IKVM.Attributes.Modifiers.Public | IKVM.Attributes.Modifiers.Final)]
            public object d2
            {
                [IKVM.Attributes.HideFromJavaAttribute]
                get { return d2Field; }

                [IKVM.Attributes.HideFromJavaAttribute]
                private set { d2Field = (Ibz)value; }
            }

            /// <summary>
            /// findUv writes these backing fields directly through Ibz.copy.
            /// </summary>
            internal Ibz uField;
            internal Ibz vField;
            internal Ibz d1Field;
            internal Ibz d2Field;
            public readonly QuatAlg.QuatAlgElem beta1;
            public readonly QuatAlg.QuatAlgElem beta2;
            /// <summary>
            /// 0 means the input ideal's own slot; k ≥ 1 means its product with alternate
            /// connecting ideal k-1.
            /// </summary>
            public int indexAlternateOrder1;
            public int indexAlternateOrder2;

            public FindUvResult()
            {
                // Every member is allocated here because findUv copies values into them rather
                // than replacing them.
                uField = new Ibz();
                vField = new Ibz();
                beta1 = new QuatAlg.QuatAlgElem();
                beta2 = new QuatAlg.QuatAlgElem();
                d1Field = new Ibz();
                d2Field = new Ibz();
            }
        }
        private Dim2Id2IsoHelpers()
        {
        }
    }
