/*
 * Four-entry vectors of Ibz values: each operation writes into a caller-supplied array whose
 * entries must already exist, as init or init4 create them. Arithmetic is delegated to Ibz's
 * static helpers, and yes/no answers come back as int 1 or 0, combined with bitwise AND so every
 * entry is examined.
 */
using IKVM.Attributes;

using java.lang;
namespace org.bouncycastle.pqc.crypto.sqisign
{
 [SourceFile(null)]
 internal sealed class IbzVec : Object
 {
  public static Ibz[] init4()
  {
   return init(4);
  }

  public static void copy4(Ibz[] dst, Ibz[] src)
  {
   for (int i = 0; i < 4; i++)
   {
    Ibz.copy(dst[i], src[i]);
   }
  }

  public static void linearCombination4(Ibz[] res, Ibz coeffA, Ibz[] vecA, Ibz coeffB, Ibz[] vecB)
  {
   // The sums are built in fresh scratch entries and copied out only at the end, so res may be the
   // same array as vecA or vecB without later entries reading values that were already
   // overwritten.
   Ibz prod = new Ibz();
   Ibz[] sums = init4();
   for (int i = 0; i < 4; i++)
   {
    Ibz.mul(sums[i], coeffA, vecA[i]);
    Ibz.mul(prod, coeffB, vecB[i]);
    Ibz.add(sums[i], sums[i], prod);
   }
   copy4(res, sums);
  }

  public static void set4(Ibz[] vec, long c0, long c1, long c2, long c3)
  {
   Ibz.set(vec[0], c0);
   Ibz.set(vec[1], c1);
   Ibz.set(vec[2], c2);
   Ibz.set(vec[3], c3);
  }

  public static void content4(Ibz content, Ibz[] vec)
  {
   // The gcd is folded from left to right: for (6, 10, 15, 0) it gives gcd(6,10)=2, then
   // gcd(15,2)=1, then gcd(0,1)=1.
   Ibz.gcd(content, vec[0], vec[1]);
   Ibz.gcd(content, vec[2], content);
   Ibz.gcd(content, vec[3], content);
  }

  public static int scalarDiv4(Ibz[] quot, Ibz scalar, Ibz[] vec)
  {
   int exact = 1;
   Ibz rem = new Ibz();
   for (int i = 0; i < 4; i++)
   {
    // Quotients are written even when the division is not exact. For positive input (4, 6, 8, 9)
    // divided by 2, quot becomes (2, 3, 4, 4) and the method returns 0 because of the remainder 1.
    Ibz.div(quot[i], rem, vec[i], scalar);
    exact &= Ibz.isZero(rem);
   }
   return exact;
  }

  public static void scalarMul4(Ibz[] prod, Ibz scalar, Ibz[] vec)
  {
   for (int i = 0; i < 4; i++)
   {
    Ibz.mul(prod[i], vec[i], scalar);
   }
  }

  public static int isZero4(Ibz[] vec)
  {
   int zero = 1;
   for (int i = 0; i < 4; i++)
   {
    zero &= Ibz.isZero(vec[i]);
   }
   return zero;
  }

  public static void negate4(Ibz[] neg, Ibz[] vec)
  {
   for (int i = 0; i < 4; i++)
   {
    Ibz.neg(neg[i], vec[i]);
   }
  }

  public static void add4(Ibz[] res, Ibz[] a, Ibz[] b)
  {
   for (int i = 0; i < 4; i++)
   {
    Ibz.add(res[i], a[i], b[i]);
   }
  }

  public static void sub4(Ibz[] res, Ibz[] a, Ibz[] b)
  {
   for (int i = 0; i < 4; i++)
   {
    Ibz.sub(res[i], a[i], b[i]);
   }
  }

  public static Ibz[] init(int length)
  {
   // Each slot gets its own Ibz because the helpers write into the entries they are given, and a
   // shared instance would tie the slots together.
   Ibz[] vec = new Ibz[length];
   for (int i = 0; i < length; i++)
   {
    vec[i] = new Ibz();
   }
   return vec;
  }

  private IbzVec()
  {
  }
 }
}
