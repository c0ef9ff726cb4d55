/*
 * Level-3 challenge hashing: 192-bit width, 256 rounds, torsion power 376 and 192 response bits,
 * giving a 184-bit challenge.
 */
using System;
using java.math;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class SQIsignHashLvl3 : Object
	{
		public static BigInteger hashToChallenge(EcCurve ec1, EcCurve ec2, byte[] barr)
		{
			return SQIsignHash.hashToChallenge(GfFieldLvl3.INSTANCE, ec1, ec2, barr, 192, 256, 376, 192);
		}

		private SQIsignHashLvl3()
		{
		}
	}
}
