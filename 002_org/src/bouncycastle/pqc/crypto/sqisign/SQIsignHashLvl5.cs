/*
 * Level-5 challenge hashing: 256-bit width, 512 rounds, torsion power 500 and 253 response bits,
 * giving a 247-bit challenge.
 */
using System;
using java.math;

namespace org.bouncycastle.pqc.crypto.sqisign
{
	internal sealed class SQIsignHashLvl5 : Object
	{
		public static BigInteger hashToChallenge(EcCurve ec1, EcCurve ec2, byte[] barr)
		{
			return SQIsignHash.hashToChallenge(GfFieldLvl5.INSTANCE, ec1, ec2, barr, 256, 512, 500, 253);
		}

		private SQIsignHashLvl5()
		{
		}
	}
}
