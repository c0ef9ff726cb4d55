/*
 * Bundles one party's static and ephemeral elliptic-curve public keys into a single parameter
 * object for key exchange. The constructor does all the checking: both keys must be non-null and
 * share equal domain parameters, and the pair cannot change afterwards.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;

namespace org.bouncycastle.crypto.@params
{
	[SourceFile(null)]
	public class SM2KeyExchangePublicParameters : java.lang.Object, CipherParameters
	{
		private readonly ECPublicKeyParameters staticPublicKey;

		private readonly ECPublicKeyParameters ephemeralPublicKey;

		public virtual ECPublicKeyParameters getEphemeralPublicKey()
		{
			return ephemeralPublicKey;
		}

		public virtual ECPublicKeyParameters getStaticPublicKey()
		{
			return staticPublicKey;
		}

		public SM2KeyExchangePublicParameters(ECPublicKeyParameters ecpkp1, ECPublicKeyParameters ecpkp2)
		{
			if (ecpkp1 == null)
			{
				throw new java.lang.NullPointerException("staticPublicKey cannot be null");
			}
			if (ecpkp2 == null)
			{
				throw new java.lang.NullPointerException("ephemeralPublicKey cannot be null");
			}
			// The two keys' parameter objects are compared with equals, so keys on different
			// curves are rejected before either field is set.
			if (!ecpkp1.getParameters().equals((object)ecpkp2.getParameters()))
			{
				throw new java.lang.IllegalArgumentException("Static and ephemeral public keys have different domain parameters");
			}
			staticPublicKey = ecpkp1;
			ephemeralPublicKey = ecpkp2;
		}
	}
}
