/*
 * Level-1 challenge hashing: 128-bit hash width, 64 SHAKE256 rounds, torsion power 248 and 126
 * response bits.
 */
using System;
using java.math;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class SQIsignHashLvl1 : Object
	{
		public static BigInteger hashToChallenge(EcCurve ec1, EcCurve ec2, byte[] barr)
		{
			return SQIsignHash.hashToChallenge(GfFieldLvl1.INSTANCE, ec1, ec2, barr, 128, 64, 248, 126);
		}

		private SQIsignHashLvl1()
		{
		}
	}
}
