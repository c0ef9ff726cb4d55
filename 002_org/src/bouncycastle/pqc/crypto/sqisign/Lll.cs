/*
 * LLL-reduces a four-dimensional lattice in place. The lattice is given by its Gram matrix, read
 * from the lower triangle, and the basis matrix's columns are updated alongside it. Gram-Schmidt
 * data r and mu are kept as Dpe approximations, while gram and basis stay exact Ibz. Each step
 * size-reduces column kappa until every |mu| ≤ ETABAR, uses the DELTABAR test to find where that
 * column belongs, and rotates it there. The upper triangle is filled from the lower one at the
 * end.
 */
using IKVM.Attributes;

using java.lang;
using BigInteger = java.math.BigInteger;
namespace org.bouncycastle.pqc.crypto.sqisign
{
 [SourceFile(null)]
 internal sealed class Lll : Object
 {
  public const double DELTABAR = 0.995;

  public const double ETABAR = 0.505;

  private static void symSwap(Ibz[][] mat, int i1, int j1, int i2, int j2)
  {
   Ibz first = sym(mat, i1, j1);
   Ibz second = sym(mat, i2, j2);
   BigIntegerSwap(first, second);
  }

  private static void BigIntegerSwap(Ibz first, Ibz second)
  {
   BigInteger tmp = first.v;
   first.v = second.v;
   second.v = tmp;
  }

  /// <summary>
  /// Any index pair is mapped to the lower-triangular entry, so only entries with i ≥ j need to be
  /// valid during reduction.
  /// </summary>
  private static Ibz sym(Ibz[][] mat, int i, int j)
  {
   return i >= j ? mat[i][j] : mat[j][i];
  }

  private Lll()
  {
  }

  public static void core(Ibz[][] gram, Ibz[][] basis)
  {
   // Only entries with j ≤ i are allocated; the rest stay null.
   Dpe[][] r = new Dpe[4][];
   Dpe[][] mu = new Dpe[4][];
   Dpe[] s = new Dpe[4];
   for (int i = 0; i < 4; i++)
   {
    r[i] = new Dpe[4];
    mu[i] = new Dpe[4];
    s[i] = new Dpe();
    for (int j = 0; j <= i; j++)
    {
     r[i][j] = new Dpe();
     mu[i][j] = new Dpe();
    }
   }
   Dpe delta = new Dpe();
   Dpe.setD(delta, DELTABAR);
   Dpe rounded = new Dpe();
   Dpe tmp = new Dpe();
   Ibz roundedZ = new Ibz();
   Ibz tmpZ = new Ibz();
   Dpe.setZ(r[0][0], gram[0][0]);
   int kappa = 1;
   while (kappa < 4)
   {
    bool reduced = false;
    while (!reduced)
    {
     // Row kappa of r and mu is recomputed from the exact Gram entries on every pass, so the Dpe
     // values follow the latest integer updates.
     for (int j = 0; j <= kappa; j++)
     {
      Dpe.setZ(r[kappa][j], gram[kappa][j]);
      for (int k = 0; k < j; k++)
      {
       Dpe.mul(tmp, r[kappa][k], mu[j][k]);
       Dpe.sub(r[kappa][j], r[kappa][j], tmp);
      }
      if (j < kappa)
      {
       Dpe.div(mu[kappa][j], r[kappa][j], r[j][j]);
      }
     }
     reduced = true;
     for (int i = kappa - 1; i >= 0; i--)
     {
      // When |mu| > ETABAR, column kappa loses round(mu) times column i, and the loop repeats
      // until a full pass changes nothing.
      if (Dpe.cmpD(mu[kappa][i], ETABAR) > 0 || Dpe.cmpD(mu[kappa][i], -ETABAR) < 0)
      {
       reduced = false;
       Dpe.set(rounded, mu[kappa][i]);
       Dpe.round(rounded, rounded);
       Dpe.getZ(roundedZ, rounded);
       for (int row = 0; row < 4; row++)
       {
        Ibz.mul(tmpZ, roundedZ, basis[row][i]);
        Ibz.sub(basis[row][kappa], basis[row][kappa], tmpZ);
       }
       // The order of these updates matters. With q=1, G_kk=5, G_ki=2 and G_ii=3, this line gives
       // 3, then G_ki becomes -1 and the loop's j=kappa step gives G_kk=4 = 5-2·2+3, as required
       // for b_k - q·b_i.
       Ibz.mul(tmpZ, roundedZ, gram[kappa][i]);
       Ibz.sub(gram[kappa][kappa], gram[kappa][kappa], tmpZ);
       for (int j = 0; j < 4; j++)
       {
        Ibz.mul(tmpZ, roundedZ, sym(gram, i, j));
        Ibz entry = sym(gram, kappa, j);
        Ibz.sub(entry, entry, tmpZ);
       }
       // Only mu entries below i are adjusted here. mu[kappa][i] itself is recomputed on the next
       // pass.
       for (int j = 0; j < i; j++)
       {
        Dpe.mul(tmp, rounded, mu[i][j]);
        Dpe.sub(mu[kappa][j], mu[kappa][j], tmp);
       }
      }
     }
    }
    // s[i] is G_kk minus the first i projection terms, built incrementally up to i = kappa-1.
    Dpe.setZ(s[0], gram[kappa][kappa]);
    for (int i = 1; i < kappa; i++)
    {
     Dpe.mul(tmp, mu[kappa][i - 1], r[kappa][i - 1]);
     Dpe.sub(s[i], s[i - 1], tmp);
    }
    int swap = kappa;
    // swap moves down while δ·r[swap-1][swap-1] ≥ s[swap-1], stopping at the first position where
    // the test fails.
    while (swap > 0)
    {
     Dpe.mul(tmp, delta, r[swap - 1][swap - 1]);
     if (Dpe.cmp(tmp, s[swap - 1]) < 0)
     {
      break;
     }
     swap--;
    }
    if (kappa != swap)
    {
     // Column kappa is moved down to position swap by adjacent swaps, with the matching Gram rows
     // and columns swapped each time.
     for (int i = kappa; i > swap; i--)
     {
      for (int j = 0; j < 4; j++)
      {
       BigIntegerSwap(basis[j][i], basis[j][i - 1]);
       if (j == i - 1)
       {
        BigIntegerSwap(gram[j][j], gram[i][i]);
       }
       else if (j != i)
       {
        symSwap(gram, j, i, j, i - 1);
       }
      }
     }
     for (int i = 0; i < swap; i++)
     {
      Dpe.set(mu[swap][i], mu[kappa][i]);
      Dpe.set(r[swap][i], r[kappa][i]);
     }
     Dpe.set(r[swap][swap], s[swap]);
     kappa = swap;
    }
    // After an insertion, reduction resumes one past the insertion point; for example, swap 0
    // gives kappa 1.
    kappa++;
   }
   for (int i = 0; i < 4; i++)
   {
    for (int j = i + 1; j < 4; j++)
    {
     Ibz.copy(gram[i][j], gram[j][i]);
    }
   }
  }
 }
}
