/*
 * Provides JCA key pair generators for SM9 master keys: the outer class produces encryption master
 * pairs and the nested Sign class signing master pairs. Both work the same way: initialize(int,
 * SecureRandom) ignores the int, replaces the random source and marks the engine for
 * re-initialisation. The next generateKeyPair then initialises the engine with strength 256 before
 * drawing a pair. Spec-based initialisation is refused, and its message points to the master
 * private key for user key pairs.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using org.bouncycastle.crypto;
using org.bouncycastle.crypto.generators;
using org.bouncycastle.crypto.@params;
using org.bouncycastle.jcajce.interfaces;
using org.bouncycastle.jcajce.spec;
using java.io;
using java.lang;
using java.math;
using java.security;
using java.security.spec;
using ikvm.runtime;

namespace org.bouncycastle.jcajce.provider.asymmetric.sm9
{
	/**
	 * Generates SM9-ENC master key pairs.
	 */
	public class KeyPairGeneratorSpi
		: KeyPairGenerator
	{
		/**
		 * SM9-SIGN master key pair generator.
		 */
		public class Sign
			: KeyPairGenerator
		{
			private readonly SM9SigMasterKeyPairGenerator engine;
			/// <summary>
			/// Starts as the registrar default, so generateKeyPair works without an initialize
			/// call.
			/// </summary>
			private SecureRandom random;
			/// <summary>
			/// Tracks whether engine has been initialised with the current random source.
			/// </summary>
			private bool initialised;

			public Sign()
				: base("SM9-SIGN")
			{
				engine = new SM9SigMasterKeyPairGenerator();
				random = CryptoServicesRegistrar.getSecureRandom();
				initialised = false;
			}

			public override void initialize(int i, SecureRandom sr)
			{
				random = CryptoServicesRegistrar.getSecureRandom(sr);
				// Resetting the flag makes the next generateKeyPair re-initialise the engine with
				// this random source.
				initialised = false;
			}

			[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidAlgorithmParameterException" })]
			public override void initialize(AlgorithmParameterSpec aps, SecureRandom sr)
			{
				throw new InvalidAlgorithmParameterException("SM9-SIGN master key generation takes no AlgorithmParameterSpec; user key pairs come from SM9SigMasterPrivateKey.generateUserKeyPair()");
			}

			public override KeyPair generateKeyPair()
			{
				if (!initialised)
				{
					// The engine is initialised lazily, and the strength is fixed at 256 whatever
					// size was passed to initialize.
					engine.init(new KeyGenerationParameters(random, 256));
					initialised = true;
				}
				AsymmetricCipherKeyPair pair = engine.generateKeyPair();
				// The engine's public and private parameters are cast to the SM9 signing types and
				// wrapped as provider keys.
				return new KeyPair(new BCSM9SigMasterPublicKey((SM9SigMasterPublicKeyParameters)pair.getPublic()), new BCSM9SigMasterPrivateKey((SM9SigMasterPrivateKeyParameters)pair.getPrivate()));
			}
		}

		private readonly SM9EncMasterKeyPairGenerator engine;
		private SecureRandom random;
		/// <summary>
		/// Same lazy-initialisation flag as in Sign, here for the encryption engine.
		/// </summary>
		private bool initialised;

		public KeyPairGeneratorSpi()
			: base("SM9-ENC")
		{
			engine = new SM9EncMasterKeyPairGenerator();
			random = CryptoServicesRegistrar.getSecureRandom();
			initialised = false;
		}

		public override void initialize(int i, SecureRandom sr)
		{
			random = CryptoServicesRegistrar.getSecureRandom(sr);
			// Resetting the flag makes the next generateKeyPair re-initialise the engine with this
			// random source.
			initialised = false;
		}

		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidAlgorithmParameterException" })]
		public override void initialize(AlgorithmParameterSpec aps, SecureRandom sr)
		{
			throw new InvalidAlgorithmParameterException("SM9-ENC master key generation takes no AlgorithmParameterSpec; user key pairs come from SM9EncMasterPrivateKey.generateUserKeyPair(identity, hid)");
		}

		public override KeyPair generateKeyPair()
		{
			if (!initialised)
			{
				// Initialises the engine on the first generation after construction or initialize,
				// with fixed strength 256.
				engine.init(new KeyGenerationParameters(random, 256));
				initialised = true;
			}
			AsymmetricCipherKeyPair pair = engine.generateKeyPair();
			return new KeyPair(new BCSM9EncMasterPublicKey((SM9EncMasterPublicKeyParameters)pair.getPublic()), new BCSM9EncMasterPrivateKey((SM9EncMasterPrivateKeyParameters)pair.getPrivate()));
		}
	}

}
