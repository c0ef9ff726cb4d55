/*
 * A curve point in three Fp2 coordinates x, y, z, initialised by default to (0, 1, 0). The fields
 * are readonly references, so the static copy writes src's values into dst's existing coordinate
 * objects.
 */
using IKVM.Attributes;

using java.lang;
namespace org.bouncycastle.pqc.crypto.sqisign
{
 [SourceFile(null)]
 internal sealed class JacPoint : Object
 {
  public readonly Fp2 x;

  public readonly Fp2 y;

  public readonly Fp2 z;

  public JacPoint()
  {
   x = Fp2.zero();
   y = Fp2.one();
   z = Fp2.zero();
  }

  public static void copy(JacPoint dst, JacPoint src)
  {
   Fp2.copy(dst.x, src.x);
   Fp2.copy(dst.y, src.y);
   Fp2.copy(dst.z, src.z);
  }

  public JacPoint(Fp2 x, Fp2 y, Fp2 z)
  {
   this.x = x.copy();
   this.y = y.copy();
   this.z = z.copy();
  }

  public JacPoint copy()
  {
   return new JacPoint(x, y, z);
  }
 }
}
