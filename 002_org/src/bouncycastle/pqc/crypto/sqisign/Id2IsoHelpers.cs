/*
 * Moves between quaternion data and the action of that data on a 2^length-torsion basis (P, Q,
 * PmQ) of a curve. matrixApplicationEvenBasis reduces a 2x2 integer matrix mod 2^length and
 * recomputes all three basis points with biscalar ladders. endomorphismApplicationEvenBasis builds
 * such a matrix from an element's coefficients and the matrices actionI, actionJ and actionK.
 * kernelDlogsToIdealEven turns a pair of kernel coordinates into a left ideal of the matching
 * norm, and idealToKernelDlogsEven recovers such a pair from an ideal's generator.
 */
using IKVM.Attributes;

using java.lang;
using BigInteger = java.math.BigInteger;
namespace org.bouncycastle.pqc.crypto.sqisign
{
 [SourceFile(null)]
 internal sealed class Id2IsoHelpers : Object
 {
  public static int matrixApplicationEvenBasis(EcBasis basis, EcCurve curve, Ibz[][] mat, int length)
  {
   // The entries are reduced in place, so the caller's matrix is changed. For length 3, an entry
   // of -1 becomes 7.
   BigInteger modulus = BigInteger.ONE.shiftLeft(length);
   for (int i = 0; i < 2; i++)
   {
    for (int j = 0; j < 2; j++)
    {
     mat[i][j].v = mat[i][j].v.mod(modulus);
    }
   }
   // The original basis is kept in tmp because basis.P is overwritten next, while the Q and PmQ
   // ladders still need the old points.
   EcBasis tmp = new EcBasis();
   EcBasis.copy(tmp, basis);
   EcBiLadder.biscalarMul(basis.P, mat[0][0].v, mat[1][0].v, length, tmp, curve);
   EcBiLadder.biscalarMul(basis.Q, mat[0][1].v, mat[1][1].v, length, tmp, curve);
   // With columns (a,c) and (b,d), the new P-Q equals (a-b)P + (c-d)Q, so PmQ is obtained from the
   // column differences. Only this last ladder's result is returned.
   BigInteger diffX = mat[0][0].v.subtract(mat[0][1].v).mod(modulus);
   BigInteger diffY = mat[1][0].v.subtract(mat[1][1].v).mod(modulus);
   return EcBiLadder.biscalarMul(basis.PmQ, diffX, diffY, length, tmp, curve);
  }

  private Id2IsoHelpers()
  {
  }

  public static int ecBiscalarMulIbzVec(EcPoint res, Ibz[] scalars, int length, EcBasis basis, EcCurve curve)
  {
   // Only the first two scalars are used.
   return EcBiLadder.biscalarMul(res, scalars[0].v, scalars[1].v, length, basis, curve);
  }

  public static int endomorphismApplicationEvenBasis(EcBasis basis, EcCurve curve, QuatAlgElem theta, int length, QuatLattice order, Ibz[][] actionI, Ibz[][] actionJ, Ibz[][] actionK)
  {
   Ibz[] coeffs = IbzVec.init4();
   Ibz content = new Ibz();
   QuatAlg.makePrimitive(coeffs, content, theta, order);
   // Even content makes the scaled matrix singular mod 2. The method then returns 0 before the
   // basis is touched.
   if (!content.v.testBit(0))
   {
    return 0;
   }
   Ibz[][] mat = new Ibz[2][] { new Ibz[2], new Ibz[2] };
   for (int i = 0; i < 2; i++)
   {
    for (int j = 0; j < 2; j++)
    {
     mat[i][j] = new Ibz();
    }
   }
   Ibz tmp = new Ibz();
   for (int i = 0; i < 2; i++)
   {
    // Each entry becomes coeffs[0] on the diagonal plus coeffs[1..3] times actionI, actionJ and
    // actionK. It is multiplied by content once, after all its terms have been added.
    Ibz.add(mat[i][i], mat[i][i], coeffs[0]);
    for (int j = 0; j < 2; j++)
    {
     Ibz.mul(tmp, actionI[i][j], coeffs[1]);
     Ibz.add(mat[i][j], mat[i][j], tmp);
     Ibz.mul(tmp, actionJ[i][j], coeffs[2]);
     Ibz.add(mat[i][j], mat[i][j], tmp);
     Ibz.mul(tmp, actionK[i][j], coeffs[3]);
     Ibz.add(mat[i][j], mat[i][j], tmp);
     Ibz.mul(mat[i][j], mat[i][j], content);
    }
   }
   return matrixApplicationEvenBasis(basis, curve, mat, length);
  }

  public static void kernelDlogsToIdealEven(QuatLeftIdeal ideal, Ibz[] vec2, int length, Ibz[][] actionI, Ibz[][] actionJ, Ibz[][] actionK, QuatLattice order, QuatAlg alg, Ibz torsionOrder, int torsionLength)
  {
   Ibz norm = new Ibz();
   // The modulus is torsionOrder when the full torsion length is requested, and 2^length
   // otherwise.
   if (length == torsionLength)
   {
    Ibz.copy(norm, torsionOrder);
   }
   else
   {
    norm.v = BigInteger.ONE.shiftLeft(length);
   }
   // The first column is vec2. The second is (actionJ + actionK)·vec2, and only that column is
   // reduced mod norm.
   Ibz[][] mat = IbzMat.init2x2();
   Ibz.copy(mat[0][0], vec2[0]);
   Ibz.copy(mat[1][0], vec2[1]);
   Ibz[] tmp = new Ibz[] { new Ibz(), new Ibz() };
   IbzMat.eval2x2(tmp, actionJ, vec2);
   Ibz.copy(mat[0][1], tmp[0]);
   Ibz.copy(mat[1][1], tmp[1]);
   IbzMat.eval2x2(tmp, actionK, vec2);
   Ibz.add(mat[0][1], mat[0][1], tmp[0]);
   Ibz.add(mat[1][1], mat[1][1], tmp[1]);
   mat[0][1].v = mat[0][1].v.mod(norm.v);
   mat[1][1].v = mat[1][1].v.mod(norm.v);
   Ibz[][] inv = IbzMat.init2x2();
   // An exception is thrown unless invMod2x2 reports success with 1.
   if (IbzMat.invMod2x2(inv, mat, norm) != 1)
   {
    throw new IllegalStateException("kernelDlogsToIdealEven: 2x2 matrix not invertible mod 2^f");
   }
   // tmp becomes inv·actionI·vec2, the coordinates of actionI·vec2 in terms of the matrix columns.
   IbzMat.eval2x2(tmp, actionI, vec2);
   IbzMat.eval2x2(tmp, inv, tmp);
   QuatAlgElem gen = new QuatAlgElem();
   // The generator is (2t0+t1, -2, 2t1, t1)/2 for tmp = (t0, t1). For example, t = (3, 5) gives
   // (11, -2, 10, 5)/2.
   Ibz.set(gen.denom, 2L);
   Ibz.add(gen.coord[0], tmp[0], tmp[0]);
   Ibz.set(gen.coord[1], -2L);
   Ibz.add(gen.coord[2], tmp[1], tmp[1]);
   Ibz.copy(gen.coord[3], tmp[1]);
   Ibz.add(gen.coord[0], gen.coord[0], tmp[1]);
   QuatLeftIdeal.create(ideal, gen, norm, order, alg);
   // After creation, the ideal's norm must equal the expected norm exactly.
   if (Ibz.cmp(ideal.normValue, norm) != 0)
   {
    throw new IllegalStateException("kernelDlogsToIdealEven: norm mismatch — expected 2^" + length + ", got " + ideal.normValue.v);
   }
  }

  public static void idealToKernelDlogsEven(Ibz[] vec2, QuatLeftIdeal ideal, Ibz[][] actionI, Ibz[][] actionJ, Ibz[][] actionK, QuatAlg alg)
  {
   QuatAlgElem gen = new QuatAlgElem();
   if (QuatLeftIdeal.generator(gen, ideal, alg) != 1)
   {
    throw new IllegalStateException("idealToKernelDlogsEven: no generator found");
   }
   // The generator is conjugated before its coefficients are turned into a matrix, the same way as
   // in endomorphismApplicationEvenBasis but without a content factor.
   QuatAlg.conj(gen, gen);
   Ibz[] coeffs = IbzVec.init4();
   Normeq.changeToO0Basis(coeffs, gen);
   Ibz[][] mat = IbzMat.init2x2();
   Ibz tmp = new Ibz();
   for (int i = 0; i < 2; i++)
   {
    Ibz.add(mat[i][i], mat[i][i], coeffs[0]);
    for (int j = 0; j < 2; j++)
    {
     Ibz.mul(tmp, actionI[i][j], coeffs[1]);
     Ibz.add(mat[i][j], mat[i][j], tmp);
     Ibz.mul(tmp, actionJ[i][j], coeffs[2]);
     Ibz.add(mat[i][j], mat[i][j], tmp);
     Ibz.mul(tmp, actionK[i][j], coeffs[3]);
     Ibz.add(mat[i][j], mat[i][j], tmp);
    }
   }
   Ibz norm = ideal.normValue;
   // The first column, reduced mod the ideal's norm, is used when its gcd is odd. Otherwise, for
   // example (4, 6) with gcd 2, or (0, 0) with gcd 0, the second column is used instead.
   vec2[0].v = mat[0][0].v.mod(norm.v);
   vec2[1].v = mat[1][0].v.mod(norm.v);
   Ibz gcd = new Ibz();
   Ibz.gcd(gcd, vec2[0], vec2[1]);
   if (!gcd.v.testBit(0))
   {
    vec2[0].v = mat[0][1].v.mod(norm.v);
    vec2[1].v = mat[1][1].v.mod(norm.v);
   }
  }
 }
}
