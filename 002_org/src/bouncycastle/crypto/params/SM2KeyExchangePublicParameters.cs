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

		/// <summary>
		/// Both keys must share one set of domain parameters, since the exchange combines points
		/// from both on a single curve. Nulls are rejected first because the comparison
		/// dereferences both keys.
		/// </summary>
		public SM2KeyExchangePublicParameters(ECPublicKeyParameters ecpkp1, ECPublicKeyParameters ecpkp2)
		{
			if (ecpkp1 == null)
			{
				string message = "staticPublicKey cannot be null";
				throw new java.lang.NullPointerException(message);
			}
			if (ecpkp2 == null)
			{
				string message2 = "ephemeralPublicKey cannot be null";
				throw new java.lang.NullPointerException(message2);
			}
			if (!ecpkp1.getParameters().equals((object)ecpkp2.getParameters()))
			{
				string message3 = "Static and ephemeral public keys have different domain parameters";
				throw new java.lang.IllegalArgumentException(message3);
			}
			staticPublicKey = ecpkp1;
			ephemeralPublicKey = ecpkp2;
		}
	}
}
