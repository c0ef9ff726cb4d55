/*
 * Converts field elements stored as five 51-bit Montgomery limbs into ordinary BigIntegers mod
 * FpLvl1.P, with R = 2^255. fp2FromMontgomery5x51 applies this to both parts of an Fp2 value.
 */
using IKVM.Attributes;

using java.lang;
using BigInteger = java.math.BigInteger;
namespace org.bouncycastle.pqc.crypto.sqisign
{
 [SourceFile(null)]
 internal sealed class MontgomeryLvl1 : Object
 {
  public static readonly BigInteger R;

  public static readonly BigInteger R_INV_MOD_P;

  public static BigInteger fromMontgomery5x51(long[] limbs)
  {
   if (limbs.Length != 5)
   {
    throw new IllegalArgumentException("expected 5 limbs");
   }
   BigInteger acc = BigInteger.ZERO;
   // The limbs are combined from the most significant down, giving the sum of limbs[i]·2^(51i);
   // for example, (1, 1, 0, 0, 0) gives 1 + 2^51. A negative long is read as unsigned by adding
   // 2^64.
   for (int i = 4; i >= 0; i--)
   {
    BigInteger limb = BigInteger.valueOf(limbs[i]);
    if (limbs[i] < 0L)
    {
     limb = limb.add(BigInteger.ONE.shiftLeft(64));
    }
    acc = acc.shiftLeft(51).add(limb);
   }
   BigInteger reduced = acc.mod(FpLvl1.P);
   // Multiplying by R⁻¹ mod P turns a·R back into a.
   return reduced.multiply(R_INV_MOD_P).mod(FpLvl1.P);
  }

  private MontgomeryLvl1()
  {
  }

  public static BigInteger[] fp2FromMontgomery5x51(long[] re, long[] im)
  {
   return new BigInteger[] { fromMontgomery5x51(re), fromMontgomery5x51(im) };
  }

  static MontgomeryLvl1()
  {
   // R and its inverse mod P are computed once, when the class is initialised.
   R = BigInteger.ONE.shiftLeft(255);
   R_INV_MOD_P = R.modInverse(FpLvl1.P);
  }
 }
}
