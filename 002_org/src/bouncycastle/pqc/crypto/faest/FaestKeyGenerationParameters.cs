/*
 * Carries the FAEST parameter set and random source into key generation.
 * FaestKeyPairGenerator.init casts its argument to this type and reads both values back.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.security;
using org.bouncycastle.crypto;


namespace org.bouncycastle.pqc.crypto.faest
{
	public class FaestKeyGenerationParameters : global::org.bouncycastle.crypto.KeyGenerationParameters
	{
		private readonly global::org.bouncycastle.pqc.crypto.faest.FaestParameters @params;

		/// <summary>
		/// Strength is passed as -1. Key sizes come from the FaestParameters object, not from this
		/// number.
		/// </summary>
		public FaestKeyGenerationParameters(global::java.security.SecureRandom sr, global::org.bouncycastle.pqc.crypto.faest.FaestParameters fp) : base(sr, -1)
		{
			@params = fp;
		}

		public virtual global::org.bouncycastle.pqc.crypto.faest.FaestParameters getParameters()
		{
			return @params;
		}
	}
}
