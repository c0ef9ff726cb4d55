/*
 * Represents left ideals as a lattice, a stored norm and a reference to the order they belong to.
 * Operations write into their first argument and build on QuatLattice. The norm is either taken
 * from a generator's reduced norm or recomputed through norm, which needs parentOrder to be set
 * first. Sums and intersections require both inputs to share the same order object. Inverse and
 * conjugate build unnormalized lattices that later feed lattice products, as in rightOrder.
 */
using java.lang;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	public sealed class QuatLeftIdeal : Object
	{
		public readonly QuatLattice lattice;

		public readonly Ibz idealNorm;

		/// <summary>
		/// Compared by reference in add and inter; copy and the other operations share this object
		/// instead of cloning it.
		/// </summary>
		public QuatLattice parentOrder;

		/// <summary>
		/// Searches small primitive integer combinations of the basis, ordered by L1 radius from 1
		/// to 41, for an element whose reduced norm is integral and a multiple of idealNorm, with
		/// the cofactor coprime to it. The result is returned in qae as 1; if nothing is found, 0
		/// is returned and qae holds the last candidate tried.
		/// </summary>
		public static int generator(QuatAlgElem qae, QuatLeftIdeal qli, QuatAlg qa)
		{
			Ibz ibz = new Ibz();
			Ibz ibz2 = new Ibz();
			Ibz ibz3 = new Ibz();
			Ibz ibz4 = new Ibz();
			Ibz ibz5 = new Ibz();
			Ibz[] vec = IbzVec.init4();
			int num = 0;
			do
			{
				num++;
				for (int num2 = -num; num2 <= num; num2++)
				{
					for (int num3 = -num + Math.abs(num2); num3 <= num - Math.abs(num2); num3++)
					{
						for (int num4 = -num + Math.abs(num2) + Math.abs(num3); num4 <= num - Math.abs(num2) - Math.abs(num3); num4++)
						{
							// The last coordinate takes only the non-negative remainder, so radius
							// 1 yields 7 vectors: ±e0, ±e1, ±e2 and +e3.
							int num5 = num - Math.abs(num2) - Math.abs(num3) - Math.abs(num4);
							IbzVec.set4(vec, num2, num3, num4, num5);
							IbzVec.content4(ibz3, vec);
							// Vectors with a content other than 1 are skipped.
							if (Ibz.isOne(ibz3) != 1)
							{
								continue;
							}
							IbzMat.eval4x4(qae.coord, qli.lattice.basis, vec);
							Ibz.copy(qae.denom, qli.lattice.denom);
							QuatAlg.norm(ibz, ibz2, qae, qa);
							if (Ibz.isOne(ibz2) != 1)
							{
								continue;
							}
							Ibz.div(ibz5, ibz4, ibz, qli.idealNorm);
							if (Ibz.isZero(ibz4) != 1)
							{
								continue;
							}
							// The quotient norm/idealNorm must be coprime to idealNorm.
							Ibz.gcd(ibz3, qli.idealNorm, ibz5);
							if (Ibz.cmp(ibz3, Ibz.ONE) == 0)
							{
								return 1;
							}
						}
					}
				}
			}
			while (num <= 40);
			return 0;
		}

		/// <summary>
		/// Builds the ideal O·qae + i·O, where O is ql. parentOrder has to be assigned before norm,
		/// because the norm is computed as an index against it.
		/// </summary>
		public static void create(QuatLeftIdeal qli, QuatAlgElem qae, Ibz i, QuatLattice ql, QuatAlg qa)
		{
			if (QuatAlg.isZero(qae) == 1)
			{
				throw new IllegalArgumentException("create: zero generator");
			}
			QuatLattice quatLattice = new QuatLattice();
			QuatLeftIdeal.createPrincipal(qli, qae, ql, qa);
			IbzMat.scalarMul4x4(quatLattice.basis, i, ql.basis);
			Ibz.copy(quatLattice.denom, ql.denom);
			// qli.lattice is both an input and the output; QuatLattice.add allows this.
			QuatLattice.add(qli.lattice, qli.lattice, quatLattice);
			qli.parentOrder = ql;
			QuatLeftIdeal.norm(qli);
		}

		public QuatLeftIdeal()
			: base()
		{
			this.lattice = new QuatLattice();
			this.idealNorm = new Ibz();
		}

		/// <summary>
		/// Needs lattice and parentOrder to be set. Example: lattice 2·O has index 16 in O, which
		/// gives the norm 4. A non-square index throws.
		/// </summary>
		public static void norm(QuatLeftIdeal qli)
		{
			QuatLattice.index(qli.idealNorm, qli.lattice, qli.parentOrder);
			Ibz ibz = new Ibz();
			int num = Ibz.sqrt(ibz, qli.idealNorm);
			if (num != 1)
			{
				throw new IllegalStateException("ideal norm: index is not a perfect square");
			}
			Ibz.copy(qli.idealNorm, ibz);
		}

		/// <summary>
		/// Stores conj(I)/N(I) by multiplying the conjugate's denominator by the norm, without
		/// normalizing it.
		/// </summary>
		public static void inverseLatticeWithoutHnf(QuatLattice ql, QuatLeftIdeal qli)
		{
			QuatLattice.conjugateWithoutHnf(ql, qli.lattice);
			Ibz.mul(ql.denom, ql.denom, qli.idealNorm);
		}

		/// <summary>
		/// Right order as the transporter of the ideal to itself, I^-1·I.
		/// </summary>
		private static void rightOrder(QuatLattice ql, QuatLeftIdeal qli, QuatAlg qa)
		{
			QuatLeftIdeal.rightTransporter(ql, qli, qli, qa);
		}

		/// <summary>
		/// Lattice O·qae with the reduced norm of qae as the ideal norm; a norm with a denominator
		/// other than 1 throws.
		/// </summary>
		public static void createPrincipal(QuatLeftIdeal qli, QuatAlgElem qae, QuatLattice ql, QuatAlg qa)
		{
			Ibz ibz = new Ibz();
			Ibz ibz2 = new Ibz();
			QuatLattice.algElemMul(qli.lattice, ql, qae, qa);
			QuatLattice.reduceDenom(qli.lattice, qli.lattice);
			QuatAlg.norm(ibz, ibz2, qae, qa);
			if (Ibz.isOne(ibz2) != 1)
			{
				throw new IllegalStateException("createPrincipal: non-integral norm");
			}
			Ibz.copy(qli.idealNorm, ibz);
			qli.parentOrder = ql;
		}

		private static void rightTransporter(QuatLattice ql, QuatLeftIdeal qli1, QuatLeftIdeal qli2, QuatAlg qa)
		{
			QuatLattice quatLattice = new QuatLattice();
			QuatLeftIdeal.inverseLatticeWithoutHnf(quatLattice, qli1);
			QuatLattice.mul(ql, quatLattice, qli2.lattice, qa);
		}

		public static void copy(QuatLeftIdeal qli1, QuatLeftIdeal qli2)
		{
			qli1.parentOrder = qli2.parentOrder;
			Ibz.copy(qli1.idealNorm, qli2.idealNorm);
			Ibz.copy(qli1.lattice.denom, qli2.lattice.denom);
			IbzMat.copy4x4(qli1.lattice.basis, qli2.lattice.basis);
		}

		/// <summary>
		/// Computes I·qae and sets the norm to N(I)·num/den, where num/den is the reduced norm of
		/// qae. The division must be exact. Example: N(I) = 3 and norm 5/1 give 15.
		/// </summary>
		public static void mul(QuatLeftIdeal qli1, QuatLeftIdeal qli2, QuatAlgElem qae, QuatAlg qa)
		{
			Ibz ibz = new Ibz();
			Ibz ibz2 = new Ibz();
			QuatLattice.algElemMul(qli1.lattice, qli2.lattice, qae, qa);
			qli1.parentOrder = qli2.parentOrder;
			QuatAlg.norm(ibz, ibz2, qae, qa);
			Ibz ibz3 = new Ibz();
			Ibz.mul(ibz3, qli2.idealNorm, ibz);
			if (Ibz.divides(ibz3, ibz2) != 1)
			{
				throw new IllegalStateException("mul: norm not divisible");
			}
			Ibz ibz4 = new Ibz();
			Ibz.div(qli1.idealNorm, ibz4, ibz3, ibz2);
		}

		public static void add(QuatLeftIdeal qli1, QuatLeftIdeal qli2, QuatLeftIdeal qli3)
		{
			if (qli2.parentOrder != qli3.parentOrder)
			{
				throw new IllegalArgumentException("add: parent orders differ");
			}
			QuatLattice.add(qli1.lattice, qli2.lattice, qli3.lattice);
			qli1.parentOrder = qli2.parentOrder;
			QuatLeftIdeal.norm(qli1);
		}

		public static void inter(QuatLeftIdeal qli1, QuatLeftIdeal qli2, QuatLeftIdeal qli3)
		{
			if (qli2.parentOrder != qli3.parentOrder)
			{
				throw new IllegalArgumentException("inter: parent orders differ");
			}
			QuatLattice.intersect(qli1.lattice, qli2.lattice, qli3.lattice);
			qli1.parentOrder = qli2.parentOrder;
			QuatLeftIdeal.norm(qli1);
		}

		/// <summary>
		/// Takes the Gram matrix of the integer basis and divides each lower-triangle entry exactly
		/// by d²·N(I), so the result does not depend on the lattice denominator. A remainder
		/// throws.
		/// </summary>
		public static void classGram(Ibz[][] iarr, QuatLeftIdeal qli, QuatAlg qa)
		{
			QuatLattice.gram(iarr, qli.lattice, qa);
			Ibz ibz = new Ibz();
			Ibz ibz2 = new Ibz();
			Ibz.mul(ibz, qli.lattice.denom, qli.lattice.denom);
			Ibz.mul(ibz, ibz, qli.idealNorm);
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
					Ibz.div(iarr[num][num2], ibz2, iarr[num][num2], ibz);
					if (Ibz.isZero(ibz2) != 1)
					{
						throw new IllegalStateException("classGram: division remainder non-zero");
					}
					num2++;
				}
				num++;
			}
			// Only the lower triangle was divided, so it is mirrored again.
			int num3 = 0;
			while (true)
			{
				if (num3 >= 4)
				{
					break;
				}
				int num4 = 0;
				while (true)
				{
					if (num4 > num3 - 1)
					{
						break;
					}
					Ibz.copy(iarr[num4][num3], iarr[num3][num4]);
					num4++;
				}
				num3++;
			}
		}

		public static void conjugateWithoutHnf(QuatLeftIdeal qli1, QuatLattice ql, QuatLeftIdeal qli2, QuatAlg qa)
		{
			// The right order is computed before qli1.lattice is overwritten, so qli1 may be the
			// same object as qli2. ql becomes the conjugate's parent order by reference.
			QuatLeftIdeal.rightOrder(ql, qli2, qa);
			QuatLattice.conjugateWithoutHnf(qli1.lattice, qli2.lattice);
			qli1.parentOrder = ql;
			Ibz.copy(qli1.idealNorm, qli2.idealNorm);
		}
	}
}
