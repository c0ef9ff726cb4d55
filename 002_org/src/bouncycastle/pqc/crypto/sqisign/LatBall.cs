/*
 * Rejection-samples a nonzero element of a quaternion lattice whose Gram form lies within a bound
 * of 2·radius·denom². boundParallelogram derives per-coordinate box half-widths and a change of
 * basis from an LLL reduction of the Gram matrix's scaled inverse. sampleFromBall draws integer
 * vectors in that box, maps them through the transform, keeps the first with a form value in (0,
 * bound] and returns it through the lattice basis. Both return 1 on success and 0 otherwise.
 */
using IKVM.Attributes;

using java.lang;
using SecureRandom = java.security.SecureRandom;
namespace org.bouncycastle.pqc.crypto.sqisign
{
 [SourceFile(null)]
 internal sealed class LatBall : Object
 {
  public static int boundParallelogram(Ibz[] box, Ibz[][] transform, Ibz[][] gram, Ibz radius)
  {
   Ibz denom = new Ibz();
   Ibz rem = new Ibz();
   Ibz[][] dual = IbzMat.init4x4();
   // The inverse of gram is held as dual/denom, with integer dual.
   IbzMat.invWithDetAsDenom4x4(dual, denom, gram);
   IbzMat.identity4x4(transform);
   // transform starts as the identity, so after LLL it holds the integer column operations applied
   // to dual.
   Lll.core(dual, transform);
   int trivial = 1;
   Ibz tmp = new Ibz();
   for (int i = 0; i < 4; i++)
   {
    // box[i] = floor(sqrt(floor(dual[i][i]·radius/denom))). For example, dual[i][i]=10, radius=20,
    // denom=8 gives 200/8 = 25, so box[i] = 5.
    Ibz.mul(tmp, dual[i][i], radius);
    Ibz.div(box[i], rem, tmp, denom);
    Ibz.sqrtFloor(box[i], box[i]);
    if (Ibz.isZero(box[i]) == 0)
    {
     trivial = 0;
    }
   }
   // transform comes only from integer column subtractions and swaps of the identity, so its
   // determinant is ±1. Scaling by that determinant gives the exact integer inverse, up to sign.
   IbzMat.invWithDetAsDenom4x4(transform, denom, transform);
   IbzMat.scalarMul4x4(transform, denom, transform);
   return trivial == 1 ? 0 : 1;
  }

  private LatBall()
  {
  }

  public static int sampleFromBall(QuatAlgElem res, QuatLattice lattice, QuatAlg alg, Ibz radius, SecureRandom random)
  {
   if (radius.v.signum() <= 0)
   {
    throw new IllegalArgumentException("sampleFromBall: radius must be positive");
   }
   Ibz[] box = IbzVec.init4();
   Ibz[][] transform = IbzMat.init4x4();
   Ibz[][] gram = IbzMat.init4x4();
   Ibz[] x = IbzVec.init4();
   Ibz bound = new Ibz();
   Ibz norm = new Ibz();
   QuatLattice.gram(gram, lattice, alg);
   // bound = 2·radius·denom², for example radius 3 and denom 2 give 24.
   Ibz.mul(bound, radius, lattice.denom);
   Ibz.mul(bound, bound, lattice.denom);
   Ibz.add(bound, bound, bound);
   if (boundParallelogram(box, transform, gram, bound) == 0)
   {
    return 0;
   }
   Ibz zero = Ibz.ZERO;
   // 2^20 attempts are made before 0 is returned.
   int maxTries = 1048576;
   for (int attempt = 0; attempt < maxTries; attempt++)
   {
    for (int i = 0; i < 4; i++)
    {
     if (Ibz.isZero(box[i]) == 1)
     {
      Ibz.copy(x[i], zero);
     }
     else
     {
      Ibz width = new Ibz();
      // The draw spans 0 to 2·box and is shifted down by box, centring it on zero.
      Ibz.add(width, box[i], box[i]);
      if (Ibz.randInterval(x[i], zero, width, random) != 1)
      {
       return 0;
      }
      Ibz.sub(x[i], x[i], box[i]);
     }
    }
    Ibz[] transformed = IbzVec.init4();
    IbzMat.eval4x4T(transformed, x, transform);
    for (int i = 0; i < 4; i++)
    {
     Ibz.copy(x[i], transformed[i]);
    }
    IbzMat.qfEval(norm, gram, x);
    // The zero vector and vectors outside the bound are rejected.
    if (Ibz.isZero(norm) == 1 || Ibz.cmp(norm, bound) > 0)
    {
     continue;
    }
    Ibz[] coords = IbzVec.init4();
    IbzMat.eval4x4(coords, lattice.basis, x);
    for (int i = 0; i < 4; i++)
    {
     Ibz.copy(res.coord[i], coords[i]);
    }
    Ibz.copy(res.denom, lattice.denom);
    QuatAlg.normalize(res);
    return 1;
   }
   return 0;
  }
 }
}
