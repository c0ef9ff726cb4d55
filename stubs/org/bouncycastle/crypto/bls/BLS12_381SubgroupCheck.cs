// Stand-in for BouncyCastle-Java's BLS12-381 subgroup checks: a point lies in the prime-order subgroup exactly when r times it is the point at infinity.
namespace org.bouncycastle.crypto.bls
{
	public class BLS12_381SubgroupCheck : global::java.lang.Object
	{
		private BLS12_381SubgroupCheck()
		{
		}

		public static bool isInG1Subgroup(global::org.bouncycastle.math.ec.ECPoint point)
		{
			return point.multiply(BLS12_381G1.ORDER).isInfinity();
		}

		public static bool isInG2Subgroup(BLS12_381G2Point point)
		{
			return point.multiply(BLS12_381G2.ORDER).isInfinity();
		}
	}
}
