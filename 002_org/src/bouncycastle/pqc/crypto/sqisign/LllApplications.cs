/*
 * Applies LLL to left ideals. reduceBasis reduces an ideal's basis with classGram and rescales the
 * resulting Gram matrix. lidealMulReduced multiplies two ideals and stores the reduced basis.
 * primeNormReducedEquivalent draws small combinations of the reduced basis until one gives a
 * probably prime norm quotient, then multiplies the ideal in place by that element's conjugate
 * divided by the ideal's norm.
 */
using IKVM.Attributes;

using java.lang;
using SecureRandom = java.security.SecureRandom;
namespace org.bouncycastle.pqc.crypto.sqisign
{
 [SourceFile(null)]
 internal sealed class LllApplications : Object
 {
  public static void reduceBasis(Ibz[][] reduced, Ibz[][] gram, QuatLeftIdeal ideal, QuatAlg alg)
  {
   Ibz denomSquared = new Ibz();
   Ibz.mul(denomSquared, ideal.lattice.denom, ideal.lattice.denom);
   QuatLeftIdeal.classGram(gram, ideal, alg);
   IbzMat.copy4x4(reduced, ideal.lattice.basis);
   Lll.core(gram, reduced);
   // After LLL, gram is multiplied by denom², its diagonal is halved with div2exp, and the upper
   // triangle is zeroed while the lower triangle is kept.
   IbzMat.scalarMul4x4(gram, denomSquared, gram);
   for (int i = 0; i < 4; i++)
   {
    Ibz.div2exp(gram[i][i], gram[i][i], 1);
    for (int j = i + 1; j < 4; j++)
    {
     Ibz.set(gram[i][j], 0L);
    }
   }
  }

  public static void lidealMulReduced(QuatLeftIdeal prod, Ibz[][] gram, QuatLeftIdeal left, QuatLeftIdeal right, QuatAlg alg)
  {
   Ibz[][] reduced = IbzMat.init4x4();
   QuatLattice.mul(prod.lattice, left.lattice, right.lattice, alg);
   // The product takes the left factor's parent order.
   prod.parentOrder = left.parentOrder;
   QuatLeftIdeal.norm(prod);
   reduceBasis(reduced, gram, prod, alg);
   IbzMat.copy4x4(prod.lattice.basis, reduced);
  }

  public static int primeNormReducedEquivalent(QuatLeftIdeal ideal, QuatAlg alg, int primalityReps, int coeffBound, SecureRandom random)
  {
   Ibz[][] gram = IbzMat.init4x4();
   Ibz[][] reduced = IbzMat.init4x4();
   reduceBasis(reduced, gram, ideal, alg);
   QuatAlgElem candidate = new QuatAlgElem();
   Ibz candidateNorm = new Ibz();
   Ibz rem = new Ibz();
   Ibz denomSquared = new Ibz();
   Ibz.mul(denomSquared, ideal.lattice.denom, ideal.lattice.denom);
   // The attempt limit is (2·coeffBound+1)^4, capped at int.MaxValue. For example, coeffBound 2
   // gives side 5 and 625 attempts.
   long side = 2L * coeffBound + 1L;
   long sideSquared = side * side;
   long tries = sideSquared * sideSquared;
   if (tries > int.MaxValue)
   {
    tries = int.MaxValue;
   }
   int maxTries = (int)tries;
   for (int attempt = 0; attempt < maxTries; attempt++)
   {
    for (int i = 0; i < 4; i++)
    {
     // Each coordinate is drawn with bound coeffBound; a failed draw returns 0.
     if (Ibz.randIntervalMinmM(candidate.coord[i], coeffBound, random) != 1)
     {
      return 0;
     }
    }
    IbzMat.qfEval(candidateNorm, gram, candidate.coord);
    // A candidate is kept only if its form value divides exactly by denom² and the quotient passes
    // the probable-prime test with primalityReps rounds.
    Ibz.div(candidateNorm, rem, candidateNorm, denomSquared);
    if (Ibz.isZero(rem) != 1 || Ibz.probabPrime(candidateNorm, primalityReps) == 0)
    {
     continue;
    }
    Ibz[] coords = IbzVec.init4();
    // The kept coefficients are mapped through the reduced basis, then conjugated. The denominator
    // is multiplied by the ideal's norm before the in-place multiplication.
    IbzMat.eval4x4(coords, reduced, candidate.coord);
    for (int i = 0; i < 4; i++)
    {
     Ibz.copy(candidate.coord[i], coords[i]);
    }
    Ibz.copy(candidate.denom, ideal.lattice.denom);
    QuatAlg.conj(candidate, candidate);
    Ibz.mul(candidate.denom, candidate.denom, ideal.normValue);
    QuatLeftIdeal.mul(ideal, ideal, candidate, alg);
    return 1;
   }
   return 0;
  }

  private LllApplications()
  {
  }
 }
}
