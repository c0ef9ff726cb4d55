/*
 * Holds the G2 group constants and the generator built from two Fp2 coordinates, each stored as
 * separate c0 and c1 parts. H_EFF is the multiplier that hashToCurve applies after adding its two
 * mapped points.
 */
using java.lang;
using java.math;

namespace org.bouncycastle.crypto.bls
{
	public class BLS12_381G2 : Object
	{
		/// <summary>
		/// The order is shared with G1, so the same secret-key range applies to both groups.
		/// </summary>
		public static readonly BigInteger ORDER = BLS12_381G1.ORDER;

		public static readonly BigInteger COFACTOR = new BigInteger("5d543a95414e7f1091d50792876a202cd91de4547085abaa68a205b2e5a7ddfa628f1cb4d9e82ef21537e293a6691ae1616ec6e786f0c70cf1c38e31c7238e5", 16);

		public static readonly BigInteger H_EFF = new BigInteger("bc69f08f2ee75b3584c6a0ea91b352888e2a8e9145ad7689986ff031508ffe1329c2f178731db956d82bf015d1212b02ec0ec69d7477c1ae954cbc06689f6a359894c0adebbf6b4e8020005aaa95551", 16);

		private static readonly BigInteger GX_C0 = new BigInteger("24aa2b2f08f0a91260805272dc51051c6e47ad4fa403b02b4510b647ae3d1770bac0326a805bbefd48056c8c121bdb8", 16);

		private static readonly BigInteger GX_C1 = new BigInteger("13e02b6052719f607dacd3a088274f65596bd0d09920b61ab5da61bbdc7f5049334cf11213945d57e5ac7d055d042b7e", 16);

		private static readonly BigInteger GY_C0 = new BigInteger("ce5d527727d6e118cc9cdc6da2e351aadfd9baa8cbdd3a76d429a695160d12c923ac9cc3baca289e193548608b82801", 16);

		private static readonly BigInteger GY_C1 = new BigInteger("606c4a02ea734cc32acd2b02bc28b99cb3e287e85a763af267492ab572e99ab3f370d275cec1da1aaa9075ff05f79be", 16);

		private BLS12_381G2()
		{
		}

		/// <summary>
		/// Each call builds a new point from the stored coordinates.
		/// </summary>
		public static BLS12_381G2Point getGenerator()
		{
			return BLS12_381G2Point.of(Fp2Element.of(GX_C0, GX_C1), Fp2Element.of(GY_C0, GY_C1));
		}
	}
}
