/*
 * Static parameters and helpers for the sm9 types: the value N, whose bit length sets the ladder
 * width in Fp12.powSecure and SM9G2Point.multiply; the G1 curve with point P1; the Fp2-based point
 * P2; and a 64-byte x‖y encoding for G1 points. The private constructor leaves the class with
 * static members only.
 */
using org.bouncycastle.math.ec.custom.gm;
using org.bouncycastle.util;

namespace org.bouncycastle.math.ec.sm9
{
	[global::IKVM.Attributes.SourceFile(null)]
	public class SM9Curve : java.lang.Object
	{
		public static readonly global::java.math.BigInteger N = new java.math.BigInteger("B640000002A3A6F1D603AB4FF58EC74449F2934B18EA8BEEE56EE19CD69ECF25", 16);

		internal static readonly global::java.math.BigInteger T = new java.math.BigInteger("600000000058F98A", 16);

		/// <summary>
		/// Derived once from T as 6·T + 2.
		/// </summary>
		internal static readonly global::java.math.BigInteger LOOP = T.multiply(java.math.BigInteger.valueOf(6L)).add(java.math.BigInteger.valueOf(2L));

		public static readonly global::org.bouncycastle.math.ec.ECCurve G1 = new global::org.bouncycastle.math.ec.custom.gm.SM9P256V1Curve();

		public static readonly global::org.bouncycastle.math.ec.ECPoint P1 = G1.createPoint(new java.math.BigInteger("93DE051D62BF718FF5ED0704487D01D6E1E4086909DC3280E8C4E4817C66DDDD", 16), new java.math.BigInteger("21FE8DDA4F21E607631065125C395BBC1C1C00CBFA6024350C464CD70A3EA616", 16));

		public static readonly global::org.bouncycastle.math.ec.sm9.SM9G2Point P2;

		private static readonly global::org.bouncycastle.math.ec.FixedPointCombMultiplier G1_SECURE_MULTIPLIER;

		public static byte[] g1ToBytes(global::org.bouncycastle.math.ec.ECPoint point)
		{
			global::org.bouncycastle.math.ec.ECPoint normalized = point.normalize();
			// normalize puts the point in affine form before its coordinates are read. Each
			// coordinate becomes exactly 32 big-endian bytes, x then y, giving the 64 bytes that
			// g1FromBytes reads back.
			return Arrays.concatenate(BigIntegers.asUnsignedByteArray(32, normalized.getAffineXCoord().toBigInteger()), BigIntegers.asUnsignedByteArray(32, normalized.getAffineYCoord().toBigInteger()));
		}

		/// <summary>
		/// Reads 64 bytes from the given offset, x then y, as unsigned big-endian values. The array must
		/// hold at least offset + 64 bytes.
		/// </summary>
		public static global::org.bouncycastle.math.ec.ECPoint g1FromBytes(byte[] encoded, int offset)
		{
			java.math.BigInteger x = new java.math.BigInteger(1, Arrays.copyOfRange(encoded, offset, offset + 32));
			java.math.BigInteger y = new java.math.BigInteger(1, Arrays.copyOfRange(encoded, offset + 32, offset + 64));
			return G1.createPoint(x, y);
		}

		/// <summary>
		/// Always uses the shared comb multiplier instance, whatever point is passed.
		/// </summary>
		public static global::org.bouncycastle.math.ec.ECPoint multiplySecure(global::org.bouncycastle.math.ec.ECPoint point, java.math.BigInteger scalar)
		{
			return G1_SECURE_MULTIPLIER.multiply(point, scalar);
		}

		private SM9Curve()
		{
		}

		/// <summary>
		/// C# runs the field initializers above before this body, so N, G1 and P1 already exist
		/// when P2 and the multiplier are assigned.
		/// </summary>
		static SM9Curve()
		{
			// Each Fp2 here takes the constant part first and the u coefficient second.
			// SM9G2Point's byte encoding uses the reverse order.
			P2 = new org.bouncycastle.math.ec.sm9.SM9G2Point(new org.bouncycastle.math.ec.sm9.Fp2(new java.math.BigInteger("3722755292130B08D2AAB97FD34EC120EE265948D19C17ABF9B7213BAF82D65B", 16), new java.math.BigInteger("85AEF3D078640C98597B6027B441A01FF1DD2C190F5E93C454806C11D8806141", 16)), new org.bouncycastle.math.ec.sm9.Fp2(new java.math.BigInteger("A7CF28D519BE3DA65F3170153D278FF247EFBA98A71A08116215BBA5C999A7C7", 16), new java.math.BigInteger("17509B092E845C1266BA0D262CBEE6ED0736A96FA347C8BD856DC76B84EBEB96", 16)));
			G1_SECURE_MULTIPLIER = new org.bouncycastle.math.ec.FixedPointCombMultiplier();
		}
	}
}
