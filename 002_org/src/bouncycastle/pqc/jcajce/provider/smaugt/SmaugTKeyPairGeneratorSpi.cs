/*
 * Generates SmaugT key pairs through the java.security KeyPairGenerator interface and wraps the
 * raw parameter objects in this provider's public and private key classes. A static map, filled
 * once, links each SmaugTParameterSpec name to its parameter set. initialize resolves a name from
 * the given spec, looks it up, enforces any lock set by a nested Mode class and initialises the
 * engine. If initialize was never called, generateKeyPair initialises the engine itself on first
 * use, with the locked parameter set or mode 1 and the registrar's random source.
 */
namespace org.bouncycastle.pqc.jcajce.provider.smaugt
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SmaugTKeyPairGeneratorSpi : global::java.security.KeyPairGenerator
	{
		/// <summary>
		/// Keys are SmaugTParameterSpec names and lookups are case-sensitive, so a name from
		/// another spec type matches only after the upper-casing done in getNameFromParams.
		/// </summary>
		static global::java.util.Map parameters;
		
		/// <summary>
		/// Null when built by the public constructor; otherwise the one parameter set this instance
		/// accepts.
		/// </summary>
		private readonly global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters smaugTParameters;
		
		internal global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKeyGenerationParameters param;
		
		internal global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKeyPairGenerator engine;
		
		/// <summary>
		/// Default source taken from CryptoServicesRegistrar at construction. It is used only on
		/// the lazy path in generateKeyPair, because initialize puts its own SecureRandom into the
		/// engine parameters without storing it here.
		/// </summary>
		internal global::java.security.SecureRandom random;
		
		/// <summary>
		/// Stays false until initialize succeeds or generateKeyPair sets up defaults, so parameters
		/// set by an explicit initialize are never overwritten.
		/// </summary>
		internal bool initialised;
		
		/// <summary>
		/// Has no body. Nested classes call it from their static constructors so that this class's
		/// explicit static constructor, which fills parameters, runs first.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void classInit()
		{
		}
		
		/// <summary>
		/// A SmaugTParameterSpec supplies its name as is. Any other spec goes through
		/// SpecUtil.getNameFrom and is upper-cased, and a null name stays null so that initialize
		/// rejects it.
		/// </summary>
		private static string getNameFromParams(global::java.security.spec.AlgorithmParameterSpec aps)
		{
			if (aps is global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec)
			{
				global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec parameterSpec = (global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec)aps;
				return parameterSpec.getName();
			}
			string nameFrom = global::org.bouncycastle.jcajce.util.SpecUtil.getNameFrom(aps);
			return nameFrom != null ? global::org.bouncycastle.util.Strings.toUpperCase(nameFrom) : null;
		}
		
		/// <summary>
		/// Unlocked instance that reports SMAUGT as its algorithm name.
		/// </summary>
		public SmaugTKeyPairGeneratorSpi() : base("SMAUGT")
		{
			engine = new global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKeyPairGenerator();
			random = global::org.bouncycastle.crypto.CryptoServicesRegistrar.getSecureRandom();
			initialised = false;
			smaugTParameters = null;
		}
		
		/// <summary>
		/// The upper-cased parameter set name becomes the algorithm name, which also appears in the
		/// lock error message from initialize.
		/// </summary>
		protected internal SmaugTKeyPairGeneratorSpi(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters stp) : base(global::org.bouncycastle.util.Strings.toUpperCase(stp.getName()))
		{
			engine = new global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKeyPairGenerator();
			random = global::org.bouncycastle.crypto.CryptoServicesRegistrar.getSecureRandom();
			initialised = false;
			smaugTParameters = stp;
		}
		
		/// <summary>
		/// Only a parameter spec selects a SmaugT parameter set here, so a bare key size always
		/// throws.
		/// </summary>
		public override void initialize(int i, global::java.security.SecureRandom sr)
		{
			global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
			throw new global::java.security.InvalidParameterException("use AlgorithmParameterSpec");
		}
		
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidAlgorithmParameterException" })]
		public override void initialize(global::java.security.spec.AlgorithmParameterSpec aps, global::java.security.SecureRandom sr)
		{
			string nameFromParams = getNameFromParams(aps);
			// An unknown or missing name goes straight to the invalid-spec error below.
			if (nameFromParams != null && parameters.containsKey((object)nameFromParams))
			{
				global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters smaugtParams = (global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters)parameters.get((object)nameFromParams);
				// Lock check: a locked instance accepts only a spec whose parameter set has the
				// same name as its own.
				if (smaugTParameters != null && !global::java.lang.String.instancehelper_equals(smaugtParams.getName(), (object)smaugTParameters.getName()))
				{
					string a = new global::java.lang.StringBuilder().append("key pair generator locked to ").append(getAlgorithm()).toString();
					global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
					throw new global::java.security.InvalidAlgorithmParameterException(a);
				}
				// The caller's SecureRandom goes into the parameters. Calling initialize again
				// replaces the earlier parameters and re-inits the same engine.
				param = new global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKeyGenerationParameters(sr, smaugtParams);
				engine.init(param);
				initialised = true;
			}
			else
			{
				string b = new global::java.lang.StringBuilder().append("invalid ParameterSpec: ").append((object)aps).toString();
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.security.InvalidAlgorithmParameterException(b);
			}
		}
		
		public override global::java.security.KeyPair generateKeyPair()
		{
			// Lazy path: without a prior initialize, a locked instance uses its own set and an
			// unlocked one falls back to smaugt_mode1, both with the stored random source.
			if (!initialised)
			{
				if (smaugTParameters != null)
				{
					param = new global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKeyGenerationParameters(random, smaugTParameters);
				}
				else
				{
					param = new global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKeyGenerationParameters(random, global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode1);
				}
				engine.init(param);
				initialised = true;
			}
			// Every call produces a fresh pair from the already-initialised engine. The casts
			// assume the engine returns SmaugT parameter objects.
			global::org.bouncycastle.crypto.AsymmetricCipherKeyPair generateKeyPair = engine.generateKeyPair();
			global::org.bouncycastle.pqc.crypto.smaugt.SmaugTPublicKeyParameters publicParams = (global::org.bouncycastle.pqc.crypto.smaugt.SmaugTPublicKeyParameters)generateKeyPair.getPublic();
			global::org.bouncycastle.pqc.crypto.smaugt.SmaugTPrivateKeyParameters privateParams = (global::org.bouncycastle.pqc.crypto.smaugt.SmaugTPrivateKeyParameters)generateKeyPair.getPrivate();
			return new global::java.security.KeyPair((global::java.security.PublicKey)new global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPublicKey(publicParams), (global::java.security.PrivateKey)new global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPrivateKey(privateParams));
		}
		
		/// <summary>
		/// Mode1, Mode3, Mode5 and ModeT each lock the generator to one parameter set and call
		/// classInit from their static constructors so the shared map exists first.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode1 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyPairGeneratorSpi
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void mode1Init()
			{
			}
			
			public Mode1() : base(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode1)
			{
			}
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static Mode1()
			{
				org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyPairGeneratorSpi.classInit();
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode3 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyPairGeneratorSpi
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void mode3Init()
			{
			}
			
			public Mode3() : base(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode3)
			{
			}
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static Mode3()
			{
				org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyPairGeneratorSpi.classInit();
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode5 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyPairGeneratorSpi
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void mode5Init()
			{
			}
			
			public Mode5() : base(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode5)
			{
			}
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static Mode5()
			{
				org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyPairGeneratorSpi.classInit();
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class ModeT : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyPairGeneratorSpi
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void modeTInit()
			{
			}
			
			public ModeT() : base(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_modet)
			{
			}
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static ModeT()
			{
				org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyPairGeneratorSpi.classInit();
			}
		}
		
		static SmaugTKeyPairGeneratorSpi()
		{
			{
				global::java.security.KeyPairGenerator.__n3f1040d18b54b1c2cd1e4b5e();
				{
					// Four entries, one per mode, keyed by the spec name as getName returns it,
					// without upper-casing.
					parameters = new global::java.util.HashMap();
					parameters.put((object)global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec.smaugt_mode1.getName(), (object)global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode1);
					parameters.put((object)global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec.smaugt_mode3.getName(), (object)global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode3);
					parameters.put((object)global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec.smaugt_mode5.getName(), (object)global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode5);
					parameters.put((object)global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec.smaugt_modet.getName(), (object)global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_modet);
				}
			}
		}
	}
}
