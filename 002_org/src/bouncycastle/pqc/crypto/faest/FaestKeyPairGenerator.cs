/*
 * Produces FAEST key pairs. init stores the parameter set and random source; generateKeyPair then
 * draws a random OWF key and OWF input, runs Faest.owf to get the OWF output, and packs the
 * results. The public key is the OWF input followed by the OWF output. The private key is the same
 * OWF input followed by the OWF key. init must run before generateKeyPair, and every later pair
 * from this instance reuses that stored state.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using java.lang;
using java.security;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.@params;


namespace org.bouncycastle.pqc.crypto.faest
{
	public class FaestKeyPairGenerator : global::java.lang.Object, global::org.bouncycastle.crypto.AsymmetricCipherKeyPairGenerator
	{
		private global::org.bouncycastle.pqc.crypto.faest.FaestParameters @params;

		private global::java.security.SecureRandom random;

		private bool initialized;

		public FaestKeyPairGenerator()
		{
		}

		public virtual global::org.bouncycastle.crypto.AsymmetricCipherKeyPair generateKeyPair()
		{
			// Guards against use before init, while params and random are still unset.
			if (!initialized)
			{
				throw new global::java.lang.IllegalStateException("FAEST key pair generator not initialized");
			}
			
			int lambdaBytes = @params.getLambdaBytes();
			int owfInputSize = @params.getOwfInputSize();
			int owfOutputSize = @params.getOwfOutputSize();
			byte[] owfKey = new byte[lambdaBytes];
			// Redraws the whole key until the two lowest bits of its first byte are not both set;
			// any draw where (owfKey[0] & 3) == 3 is thrown away.
			do
			{
				random.nextBytes(owfKey);
			}
			while ((owfKey[0] & 3) == 3);
			byte[] owfInput = new byte[owfInputSize];
			random.nextBytes(owfInput);
			byte[] owfOutput = new byte[owfOutputSize];
			global::org.bouncycastle.pqc.crypto.faest.Faest.owf(owfKey, owfInput, owfOutput, @params);

			// For faest_128s this is 16 input bytes then 16 output bytes, which fills the 32-byte
			// public key exactly.
			byte[] publicKey = new byte[@params.getPkSize()];
			ByteCodeHelper.arraycopy_primitive_1(owfInput, 0, publicKey, 0, owfInputSize);
			ByteCodeHelper.arraycopy_primitive_1(owfOutput, 0, publicKey, owfInputSize, owfOutputSize);

			byte[] privateKey = new byte[@params.getSkSize()];
			ByteCodeHelper.arraycopy_primitive_1(owfInput, 0, privateKey, 0, owfInputSize);
			ByteCodeHelper.arraycopy_primitive_1(owfKey, 0, privateKey, owfInputSize, lambdaBytes);

			global::org.bouncycastle.pqc.crypto.faest.FaestPublicKeyParameters faestPublicKeyParameters = new global::org.bouncycastle.pqc.crypto.faest.FaestPublicKeyParameters(@params, publicKey);
			global::org.bouncycastle.pqc.crypto.faest.FaestPrivateKeyParameters faestPrivateKeyParameters = new global::org.bouncycastle.pqc.crypto.faest.FaestPrivateKeyParameters(@params, privateKey);
			return new global::org.bouncycastle.crypto.AsymmetricCipherKeyPair(faestPublicKeyParameters, faestPrivateKeyParameters);
		}

		public virtual void init(global::org.bouncycastle.crypto.KeyGenerationParameters kgp)
		{
			// Any other KeyGenerationParameters subtype makes this cast fail with an exception.
			global::org.bouncycastle.pqc.crypto.faest.FaestKeyGenerationParameters faestKeyGenerationParameters = (global::org.bouncycastle.pqc.crypto.faest.FaestKeyGenerationParameters)kgp;
			@params = faestKeyGenerationParameters.getParameters();
			random = faestKeyGenerationParameters.getRandom();
			initialized = true;
		}
	}
}
