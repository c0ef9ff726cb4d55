/*
 * Generates an SQIsign secret key. It samples a random secret ideal of the given norm, replaces it
 * with an equivalent ideal of prime norm, and maps that ideal to a curve and basis through the
 * supplied isogeny routine, retrying until all three steps succeed. It then derives the public
 * hint from the canonical basis and records the change-of-basis matrix between the two bases,
 * found by discrete logarithms.
 */
using System;
using java.math;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class SQIsignKeyGen : Object
	{
		/// <summary>
		/// Pairs the finished secret key with the hint that goes into the public key.
		/// </summary>
		internal sealed class Result : Object
		{
			internal readonly SQIsignSecretKeyData sk;
			internal readonly int hintPk;

			internal Result(SQIsignSecretKeyData sk, int hintPk)
			{
				this.sk = sk;
				this.hintPk = hintPk;
			}
		}

		/// <summary>
		/// Level-specific hooks, so the same key generation runs for every parameter set.
		/// </summary>
		internal interface ToHint
		{
			int toHint(EcBasis eb, EcCurve ec, int fp2Bytes);
		}

		internal interface IdealToIsogeny
		{
			int arbitraryIsogenyEvaluation(EcBasis eb, EcCurve ec, QuatLeftIdeal qli, java.security.SecureRandom sr);
		}

		internal static int reduceToPrimeNormEquivalent(QuatLeftIdeal qli, QuatAlg qa, int a_max, int cost_factor,
			java.security.SecureRandom sr)
		{
			return LllApplications.primeNormReducedEquivalent(qli, qa, a_max, cost_factor, sr);
		}

		internal static int sampleSecretIdeal(QuatLeftIdeal qli, Ibz i, QuatRepresentIntegerParams qrip,
			java.security.SecureRandom sr)
		{
			return Normeq.samplingRandomIdealO0GivenNorm(qli, i, true, qrip, null, sr);
		}

		private SQIsignKeyGen()
		{
		}

		internal static SQIsignKeyGen.Result protocolsKeygenFull(Ibz n_temp, QuatRepresentIntegerParams qrip, QuatAlg qa,
			int a_max, int cost_factor, int e, long bf, IdealToIsogeny idealToIsogeny, ToHint toHint,
			java.security.SecureRandom sr)
		{
			SQIsignSecretKeyData sk = new SQIsignSecretKeyData();
			EcBasis bcan = new EcBasis();

			// Phase 1+2: solution = 0; while (solution == 0) { ... }
			int solution = 0;
			// Sampling and reduction both write into the secret key's ideal in place, so each
			// retry overwrites the previous attempt.
			QuatLeftIdeal cl = sk.secretIdeal;
			while (solution == 0)
			{
				int k1ok = sampleSecretIdeal(cl, n_temp, qrip, sr);
				// Reduction runs only on a successfully sampled ideal, and the isogeny step only
				// on a reduced one; a return of 1 means success.
				int k2ok = (k1ok != 1) ? 0
					: reduceToPrimeNormEquivalent(cl, qa, a_max, cost_factor, sr);
				if (k1ok == 1 && k2ok == 1)
				{
					solution = idealToIsogeny.arbitraryIsogenyEvaluation(bcan, sk.curve, cl, sr);
				}
			}

			// Computed once the curve is final; secretKeyFromBytesFull later uses this hint to
			// rebuild the canonical basis.
			int hint_pk = toHint.toHint(sk.canonicalBasis, sk.curve, e);

			// Dlog: express B_A_can m rows in terms of B_0_two
			BigInteger[][] mat = EcDlog.changeOfBasisMatrixTate(sk.canonicalBasis, bcan, sk.curve, e, e, bf);
			// A null matrix means the discrete logarithm failed, and key generation stops with an
			// exception.
			if (mat == null)
			{
				throw new java.lang.IllegalStateException("change_of_basis_matrix_tate: dlog failed");
			}
			Ibz.set(sk.matBAcanToBA0Two[0][0], 0);
			sk.matBAcanToBA0Two[0][0].v = mat[0][0];
			sk.matBAcanToBA0Two[0][1].v = mat[0][1];
			sk.matBAcanToBA0Two[1][0].v = mat[1][0];
			sk.matBAcanToBA0Two[1][1].v = mat[1][1];

			return new SQIsignKeyGen.Result(sk, hint_pk);
		}
	}
}
