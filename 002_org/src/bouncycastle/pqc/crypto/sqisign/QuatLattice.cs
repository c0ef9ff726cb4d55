/*
 * Computes with full-rank lattices in a four-dimensional rational space, each stored as an integer
 * 4x4 matrix whose columns are generators plus one shared denominator. Every static operation
 * writes its result into the first lattice argument and reads the others. Sums, products and
 * intersections stack generators and pass them to Hnf.hnf4xnModCore, using a determinant-derived
 * modulus, and then call reduceDenom. That keeps results in a normalized form that equal relies
 * on. Methods named WithoutHnf skip that normalization, so their output must go through hnf before
 * it is compared.
 */
using java.lang;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	public sealed class QuatLattice : Object
	{
		/// <summary>
		/// Each lattice vector is a basis column divided by this value; reduceDenom makes it
		/// non-negative and coprime to the gcd of the basis entries.
		/// </summary>
		public readonly Ibz denom;

		/// <summary>
		/// Indexed as basis[row][column]; every loop here treats one column as one generating
		/// vector.
		/// </summary>
		public readonly Ibz[/*4*/][/*4*/] basis;

		/// <summary>
		/// Starts with denominator 1 and a matrix from IbzMat.init4x4; the static methods fill in
		/// the real basis.
		/// </summary>
		public QuatLattice()
			: base()
		{
			Ibz ibz = new Ibz(1L);
			Ibz[][] arr = IbzMat.init4x4();
			this.denom = ibz;
			this.basis = arr;
		}

		/// <summary>
		/// Fills iarr with twice the weighted dot products of the basis columns, giving weight 1 to
		/// coordinates 0 and 1 and weight qa.p to coordinates 2 and 3; the denominator is ignored.
		/// Example: an identity basis with p = 3 gives the diagonal 2, 2, 6, 6.
		/// </summary>
		public static void gram(Ibz[][] iarr, QuatLattice ql, QuatAlg qa)
		{
			Ibz ibz = new Ibz();
			Ibz ibz2 = new Ibz(2L);
			int num = 0;
			int num2;
			while (true)
			{
				if (num >= 4)
				{
					break;
				}
				num2 = 0;
				while (true)
				{
					if (num2 > num)
					{
						break;
					}
					// The entry is reset because the inner loop accumulates into it.
					Ibz.@set(iarr[num][num2], 0L);
					int num3 = 0;
					while (true)
					{
						if (num3 >= 4)
						{
							break;
						}
						Ibz.mul(ibz, ql.basis[num3][num], ql.basis[num3][num2]);
						if (num3 >= 2)
						{
							Ibz.mul(ibz, ibz, qa.p);
						}
						Ibz.add(iarr[num][num2], iarr[num][num2], ibz);
						num3++;
					}
					Ibz.mul(iarr[num][num2], iarr[num][num2], ibz2);
					num2++;
				}
				num++;
			}
			// Only the lower triangle was computed, so it is copied into the upper triangle to
			// make the matrix symmetric.
			int num4 = 0;
			while (true)
			{
				if (num4 >= 4)
				{
					break;
				}
				int num5 = num4 + 1;
				while (true)
				{
					if (num5 >= 4)
					{
						break;
					}
					Ibz.copy(iarr[num4][num5], iarr[num5][num4]);
					num5++;
				}
				num4++;
			}
		}

		/// <summary>
		/// Copies ql2 into ql1 and negates coordinates 1 to 3 of every column, while coordinate 0
		/// is kept. No normalization is done afterwards.
		/// </summary>
		public static void conjugateWithoutHnf(QuatLattice ql1, QuatLattice ql2)
		{
			IbzMat.copy4x4(ql1.basis, ql2.basis);
			Ibz.copy(ql1.denom, ql2.denom);
			int num = 1;
			while (true)
			{
				if (num >= 4)
				{
					break;
				}
				int num2 = 0;
				while (true)
				{
					if (num2 >= 4)
					{
						break;
					}
					Ibz.neg(ql1.basis[num][num2], ql1.basis[num][num2]);
					num2++;
				}
				num++;
			}
		}

		/// <summary>
		/// Divides the basis and the denominator by the gcd of all 16 entries and the denominator.
		/// Example: entries that are all even with denominator 4 give a gcd of 2 and a denominator
		/// of 2. ql1 and ql2 may be the same object.
		/// </summary>
		public static void reduceDenom(QuatLattice ql1, QuatLattice ql2)
		{
			Ibz ibz = new Ibz();
			IbzMat.gcd4x4(ibz, ql2.basis);
			Ibz.gcd(ibz, ibz, ql2.denom);
			IbzMat.scalarDiv4x4(ql1.basis, ibz, ql2.basis);
			Ibz.div(ql1.denom, ibz, ql2.denom, ibz);
			Ibz.abs(ql1.denom, ql1.denom);
		}

		/// <summary>
		/// Sets i to |det(B1)/d1^4| divided by |det(B2)/d2^4| using integer division, which is the
		/// volume ratio of ql1 to ql2. Example: ql2 = identity, ql1 = 2·identity, both with
		/// denominator 1, gives 16/1 = 16.
		/// </summary>
		public static void index(Ibz i, QuatLattice ql1, QuatLattice ql2)
		{
			Ibz ibz = new Ibz();
			Ibz ibz2 = new Ibz();
			// A null adjugate target means only the determinant is wanted.
			IbzMat.invWithDetAsDenom4x4(null, ibz2, ql1.basis);
			Ibz.mul(ibz, ql2.denom, ql2.denom);
			Ibz.mul(ibz, ibz, ibz);
			Ibz.mul(i, ibz2, ibz);
			Ibz.mul(ibz, ql1.denom, ql1.denom);
			Ibz.mul(ibz, ibz, ibz);
			IbzMat.invWithDetAsDenom4x4(null, ibz2, ql2.basis);
			Ibz.mul(ibz, ibz, ibz2);
			Ibz.div(i, ibz, i, ibz);
			Ibz.abs(i, i);
		}

		/// <summary>
		/// Stacks the generators of both lattices as 8 rows over the common denominator d2·d3, then
		/// reduces them to a 4x4 basis. All basis entries are copied into local arrays before
		/// ql1.basis is written, so ql1 may alias an input.
		/// </summary>
		public static void add(QuatLattice ql1, QuatLattice ql2, QuatLattice ql3)
		{
			Ibz[][] array2 = new Ibz[8][];
			int num2 = 0;
			int num3;
			while (true)
			{
				if (num2 >= 8)
				{
					break;
				}
				array2[num2] = new Ibz[4];
				num3 = 0;
				while (true)
				{
					if (num3 >= 4)
					{
						break;
					}
					array2[num2][num3] = new Ibz();
					num3++;
				}
				num2++;
			}
			Ibz ibz = new Ibz();
			Ibz ibz2 = new Ibz();
			Ibz ibz3 = new Ibz();
			Ibz[][] array3 = IbzMat.init4x4();
			// Each basis is scaled by the other lattice's denominator so that both share the
			// denominator d2·d3.
			IbzMat.scalarMul4x4(array3, ql2.denom, ql3.basis);
			int num4 = 0;
			int num5;
			while (true)
			{
				if (num4 >= 4)
				{
					break;
				}
				num5 = 0;
				while (true)
				{
					if (num5 >= 4)
					{
						break;
					}
					Ibz.copy(array2[num5][num4], array3[num4][num5]);
					num5++;
				}
				num4++;
			}
			IbzMat.invWithDetAsDenom4x4(null, ibz, array3);
			IbzMat.scalarMul4x4(array3, ql3.denom, ql2.basis);
			int num6 = 0;
			while (true)
			{
				if (num6 >= 4)
				{
					break;
				}
				int num7 = 0;
				while (true)
				{
					if (num7 >= 4)
					{
						break;
					}
					Ibz.copy(array2[4 + num7][num6], array3[num6][num7]);
					num7++;
				}
				num6++;
			}
			IbzMat.invWithDetAsDenom4x4(null, ibz2, array3);
			if (Ibz.isZero(ibz) == 1 || Ibz.isZero(ibz2) == 1)
			{
				throw new IllegalStateException("lattice add: singular basis");
			}
			// An integer lattice with determinant D contains D·Z^4, so the sum contains gcd(D1,
			// D2)·Z^4; this makes the gcd a valid modulus for the reduction.
			Ibz.gcd(ibz3, ibz, ibz2);
			Hnf.hnf4xnModCore(ql1.basis, 8, array2, ibz3);
			Ibz.mul(ql1.denom, ql2.denom, ql3.denom);
			QuatLattice.reduceDenom(ql1, ql1);
		}

		/// <summary>
		/// Uses the duality identity L ∩ M = (L* + M*)*, with two duals, one sum and a final dual,
		/// and then normalizes the result with hnf.
		/// </summary>
		public static void intersect(QuatLattice ql1, QuatLattice ql2, QuatLattice ql3)
		{
			QuatLattice quatLattice = new QuatLattice();
			QuatLattice quatLattice2 = new QuatLattice();
			QuatLattice quatLattice3 = new QuatLattice();
			QuatLattice.dualWithoutHnf(quatLattice, ql2);
			QuatLattice.dualWithoutHnf(quatLattice2, ql3);
			QuatLattice.add(quatLattice3, quatLattice, quatLattice2);
			QuatLattice.dualWithoutHnf(ql1, quatLattice3);
			QuatLattice.hnf(ql1);
		}

		/// <summary>
		/// Right-multiplies every basis column of ql2 by the element and multiplies the
		/// denominators, so the result is ql2·qae in Hermite form.
		/// </summary>
		public static void algElemMul(QuatLattice ql1, QuatLattice ql2, QuatAlgElem qae, QuatAlg qa)
		{
			QuatLattice.matAlgCoordMulWithoutHnf(ql1.basis, ql2.basis, qae.coord, qa);
			Ibz.mul(ql1.denom, ql2.denom, qae.denom);
			QuatLattice.hnf(ql1);
		}

		/// <summary>
		/// Forms all 16 products of a ql2 column with a ql3 column; the row index 4·i + j holds
		/// column i of ql2 times column j of ql3. These products are reduced to a basis over the
		/// denominator d2·d3.
		/// </summary>
		public static void mul(QuatLattice ql1, QuatLattice ql2, QuatLattice ql3, QuatAlg qa)
		{
			Ibz[] array = IbzVec.init4();
			Ibz[] array2 = IbzVec.init4();
			Ibz[] vec = IbzVec.init4();
			Ibz[][] array4 = new Ibz[16][];
			int num2 = 0;
			int num3;
			while (true)
			{
				if (num2 >= 16)
				{
					break;
				}
				array4[num2] = new Ibz[4];
				num3 = 0;
				while (true)
				{
					if (num3 >= 4)
					{
						break;
					}
					array4[num2][num3] = new Ibz();
					num3++;
				}
				num2++;
			}
			Ibz[][] array5 = IbzMat.init4x4();
			Ibz ibz = new Ibz();
			int num4 = 0;
			int num5;
			while (true)
			{
				if (num4 >= 4)
				{
					break;
				}
				num5 = 0;
				while (true)
				{
					if (num5 >= 4)
					{
						break;
					}
					Ibz.copy(array[num5], ql2.basis[num5][num4]);
					num5++;
				}
				int num6 = 0;
				while (true)
				{
					if (num6 >= 4)
					{
						break;
					}
					int num7 = 0;
					while (true)
					{
						if (num7 >= 4)
						{
							break;
						}
						Ibz.copy(array2[num7], ql3.basis[num7][num6]);
						num7++;
					}
					QuatAlg.coordMul(vec, array, array2, qa);
					int num8 = 0;
					while (true)
					{
						if (num8 >= 4)
						{
							break;
						}
						// The four products with the first ql2 column are also collected
						// separately; they span a sublattice of the product.
						if (num4 == 0)
						{
							Ibz.copy(array5[num6][num8], vec[num8]);
						}
						Ibz.copy(array4[4 * num4 + num6][num8], vec[num8]);
						num8++;
					}
					num6++;
				}
				num4++;
			}
			// The absolute determinant of that sublattice is a multiple of the product's index, so
			// it serves as the modulus.
			IbzMat.invWithDetAsDenom4x4(null, ibz, array5);
			Ibz.abs(ibz, ibz);
			Hnf.hnf4xnModCore(ql1.basis, 16, array4, ibz);
			Ibz.mul(ql1.denom, ql2.denom, ql3.denom);
			QuatLattice.reduceDenom(ql1, ql1);
		}

		/// <summary>
		/// Uses the lattice's own absolute determinant as the modulus, reduces the transposed
		/// columns in place and then reduces the denominator.
		/// </summary>
		public static void hnf(QuatLattice ql)
		{
			Ibz ibz = new Ibz();
			IbzMat.invWithDetAsDenom4x4(null, ibz, ql.basis);
			Ibz.abs(ibz, ibz);
			Ibz[][] array2 = new Ibz[4][];
			int num2 = 0;
			int num3;
			while (true)
			{
				if (num2 >= 4)
				{
					break;
				}
				array2[num2] = new Ibz[4];
				num3 = 0;
				while (true)
				{
					if (num3 >= 4)
					{
						break;
					}
					array2[num2][num3] = new Ibz();
					num3++;
				}
				num2++;
			}
			int num4 = 0;
			while (true)
			{
				if (num4 >= 4)
				{
					break;
				}
				int num5 = 0;
				while (true)
				{
					if (num5 >= 4)
					{
						break;
					}
					// Columns become rows, because the reduction routine takes generators as rows.
					Ibz.copy(array2[num5][num4], ql.basis[num4][num5]);
					num5++;
				}
				num4++;
			}
			Hnf.hnf4xnModCore(ql.basis, 4, array2, ibz);
			QuatLattice.reduceDenom(ql, ql);
		}

		/// <summary>
		/// Dual basis: with B^-1 = adj(B)/det, the dual of B/d is d·adj(B)^T/det. The denominator
		/// may take the sign of det until a later reduceDenom.
		/// </summary>
		private static void dualWithoutHnf(QuatLattice ql1, QuatLattice ql2)
		{
			Ibz ibz = new Ibz();
			Ibz[][] arr = IbzMat.init4x4();
			IbzMat.invWithDetAsDenom4x4(arr, ibz, ql2.basis);
			IbzMat.transpose4x4(arr, arr);
			IbzMat.scalarMul4x4(ql1.basis, ql2.denom, arr);
			Ibz.copy(ql1.denom, ibz);
		}

		/// <summary>
		/// Column by column, iarr1 gets column k of iarr2 times the element coordinates iarr3. Each
		/// column is read before it is written, so iarr1 may equal iarr2.
		/// </summary>
		private static void matAlgCoordMulWithoutHnf(Ibz[][] iarr1, Ibz[][] iarr2, Ibz[] iarr3, QuatAlg qa)
		{
			Ibz[] array = IbzVec.init4();
			Ibz[] array2 = IbzVec.init4();
			int num = 0;
			while (true)
			{
				if (num >= 4)
				{
					break;
				}
				int num2 = 0;
				while (true)
				{
					if (num2 >= 4)
					{
						break;
					}
					Ibz.copy(array2[num2], iarr2[num2][num]);
					num2++;
				}
				QuatAlg.coordMul(array, array2, iarr3, qa);
				int num3 = 0;
				while (true)
				{
					if (num3 >= 4)
					{
						break;
					}
					Ibz.copy(iarr1[num3][num], array[num3]);
					num3++;
				}
				num++;
			}
		}

		/// <summary>
		/// Returns an independent deep copy of the denominator and the basis.
		/// </summary>
		public QuatLattice copy()
		{
			QuatLattice quatLattice = new QuatLattice();
			Ibz.copy(quatLattice.denom, this.denom);
			IbzMat.copy4x4(quatLattice.basis, this.basis);
			return quatLattice;
		}

		/// <summary>
		/// Normalizes private copies of both lattices by reducing the denominator and then applying
		/// Hermite form, and compares the denominators first. The inputs are left unchanged.
		/// </summary>
		public static int equal(QuatLattice ql1, QuatLattice ql2)
		{
			QuatLattice quatLattice = new QuatLattice();
			QuatLattice quatLattice2 = new QuatLattice();
			QuatLattice.reduceDenom(quatLattice, ql1);
			QuatLattice.reduceDenom(quatLattice2, ql2);
			Ibz.abs(quatLattice.denom, quatLattice.denom);
			Ibz.abs(quatLattice2.denom, quatLattice2.denom);
			QuatLattice.hnf(quatLattice);
			QuatLattice.hnf(quatLattice2);
			if (Ibz.cmp(quatLattice.denom, quatLattice2.denom) != 0)
			{
				return 0;
			}
			return IbzMat.equal4x4(quatLattice.basis, quatLattice2.basis);
		}

		public static int contains(Ibz[] iarr, QuatLattice ql, QuatAlgElem qae)
		{
			Ibz ibz = new Ibz();
			Ibz ibz2 = new Ibz();
			Ibz[] vec = IbzVec.init4();
			Ibz[][] arr = IbzMat.init4x4();
			IbzMat.invWithDetAsDenom4x4(arr, ibz, ql.basis);
			if (Ibz.isZero(ibz) == 1)
			{
				throw new IllegalStateException("contains: singular basis");
			}
			IbzMat.eval4x4(vec, arr, qae.coord);
			IbzVec.scalarMul4(vec, ql.denom, vec);
			Ibz.mul(ibz2, qae.denom, ibz);
			Ibz[] vec2 = IbzVec.init4();
			// The coordinates are copied out only when scalarDiv4 returns 1 and iarr is not null;
			// otherwise iarr is left untouched.
			int num = IbzVec.scalarDiv4(vec2, ibz2, vec);
			if (num == 1 && iarr != null)
			{
				int num2 = 0;
				while (true)
				{
					if (num2 >= 4)
					{
						break;
					}
					Ibz.copy(iarr[num2], vec2[num2]);
					num2++;
				}
			}
			return num;
		}
	}
}
