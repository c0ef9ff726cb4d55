/*
 * Runs the SmaugT key encapsulation mechanism through the javax.crypto KeyGenerator interface.
 * engineInit with a KEMGenerateSpec prepares encapsulation against a public key, and engineInit
 * with a KEMExtractSpec prepares decapsulation with a private key. engineGenerateKey then returns
 * a SecretKeyWithEncapsulation holding the shared secret and the encapsulation bytes. The nested
 * Mode classes lock the generator to one parameter set, and engineInit then refuses keys whose
 * algorithm name differs. engineInit with a spec must run before engineGenerateKey, because the
 * other two engineInit forms always throw.
 */
namespace org.bouncycastle.pqc.jcajce.provider.smaugt
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SmaugTKeyGeneratorSpi : javax.crypto.KeyGeneratorSpi
	{
		/// <summary>
		/// After a successful engineInit, at most one of genSpec and extSpec is non-null.
		/// engineGenerateKey takes the encapsulate branch when genSpec is set and the extract
		/// branch otherwise.
		/// </summary>
		private global::org.bouncycastle.jcajce.spec.KEMGenerateSpec genSpec;
		
		/// <summary>
		/// Used only by the encapsulate branch; extraction takes no random input.
		/// </summary>
		private global::java.security.SecureRandom random;
		
		private global::org.bouncycastle.jcajce.spec.KEMExtractSpec extSpec;
		
		/// <summary>
		/// Null for the no-argument constructor, which leaves the generator unlocked.
		/// </summary>
		private global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters smaugTParameters;
		
		public SmaugTKeyGeneratorSpi(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters stp)
		{
			smaugTParameters = stp;
		}
		
		public SmaugTKeyGeneratorSpi() : this((global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters)null)
		{
		}
		
		/// <summary>
		/// A random source alone names no key to encapsulate to or extract with, so this form
		/// always throws.
		/// </summary>
		protected internal override void engineInit(global::java.security.SecureRandom sr)
		{
			global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
			throw new global::java.lang.UnsupportedOperationException("Operation not supported");
		}
		
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidAlgorithmParameterException" })]
		protected internal override void engineInit(global::java.security.spec.AlgorithmParameterSpec aps, global::java.security.SecureRandom sr)
		{
			// Stored before the spec type is checked, so even a call that ends in an exception
			// replaces the previous random source.
			random = sr;
			if (aps is global::org.bouncycastle.jcajce.spec.KEMGenerateSpec)
			{
				genSpec = (global::org.bouncycastle.jcajce.spec.KEMGenerateSpec)aps;
				extSpec = null;
				if (smaugTParameters != null)
				{
					// The locked parameter name is mapped through SmaugTParameterSpec and compared
					// with the public key's getAlgorithm(). A public key whose algorithm name
					// differs from that spec name is refused.
					string a = global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec.fromName(smaugTParameters.getName()).getName();
					if (!global::java.lang.String.instancehelper_equals(a, (object)((global::java.security.Key)genSpec.getPublicKey()).getAlgorithm()))
					{
						string c = new global::java.lang.StringBuilder().append("key generator locked to ").append(a).toString();
						global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
						throw new global::java.security.InvalidAlgorithmParameterException(c);
					}
				}
			}
			else if (aps is global::org.bouncycastle.jcajce.spec.KEMExtractSpec)
			{
				genSpec = null;
				extSpec = (global::org.bouncycastle.jcajce.spec.KEMExtractSpec)aps;
				if (smaugTParameters != null)
				{
					// Same lock check as above, applied to the private key that will be used for
					// extraction.
					string b = global::org.bouncycastle.pqc.jcajce.spec.SmaugTParameterSpec.fromName(smaugTParameters.getName()).getName();
					if (!global::java.lang.String.instancehelper_equals(b, (object)((global::java.security.Key)extSpec.getPrivateKey()).getAlgorithm()))
					{
						string d = new global::java.lang.StringBuilder().append("key generator locked to ").append(b).toString();
						global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
						throw new global::java.security.InvalidAlgorithmParameterException(d);
					}
				}
			}
			else
			{
				// Any other parameter spec, including null, ends here, since null matches neither
				// type test.
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.security.InvalidAlgorithmParameterException("unknown spec");
			}
		}
		
		/// <summary>
		/// Key sizes play no part here, so this form always throws.
		/// </summary>
		protected internal override void engineInit(int i, global::java.security.SecureRandom sr)
		{
			global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
			throw new global::java.lang.UnsupportedOperationException("Operation not supported");
		}
		
		protected internal override global::javax.crypto.SecretKey engineGenerateKey()
		{
			if (genSpec != null)
			{
				// The cast requires this provider's public key class; any other PublicKey
				// implementation makes the cast fail.
				global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPublicKey publicKey = (global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPublicKey)genSpec.getPublicKey();
				global::org.bouncycastle.crypto.SecretWithEncapsulation generateEncapsulated = new global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKEMGenerator(random).generateEncapsulated(publicKey.getKeyParams());
				// The returned key pairs the shared secret, named with the key algorithm name
				// taken from the spec, with the encapsulation bytes the private-key holder needs
				// for extraction.
				global::org.bouncycastle.jcajce.SecretKeyWithEncapsulation secretKeyWithEncapsulation = new global::org.bouncycastle.jcajce.SecretKeyWithEncapsulation((global::javax.crypto.SecretKey)new global::javax.crypto.spec.SecretKeySpec(generateEncapsulated.getSecret(), genSpec.getKeyAlgorithmName()), generateEncapsulated.getEncapsulation());
				// generateEncapsulated is destroyed only after the SecretKeySpec has been built
				// from its secret. A failed destroy becomes an IllegalStateException carrying the
				// original cause.
				try
				{
					generateEncapsulated.destroy();
				}
				catch (global::javax.security.auth.DestroyFailedException ex)
				{
					global::javax.security.auth.DestroyFailedException ex_1 = global::IKVM.Runtime.ByteCodeHelper.MapException<global::javax.security.auth.DestroyFailedException>(ex, global::IKVM.Runtime.ByteCodeHelper.MapFlags.NoRemapping);
					throw global::java.lang.Throwable.__nb13fd5996ee5e4f6b5d3ea20(org.bouncycastle.util.Exceptions.illegalStateException("key cleanup failed", ex_1));
				}
				return secretKeyWithEncapsulation;
			}
			// Extract branch: this private key cast has the same class requirement as the public
			// key cast above.
			global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPrivateKey privateKey = (global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPrivateKey)extSpec.getPrivateKey();
			global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKEMExtractor sMAUGTKEMExtractor = new global::org.bouncycastle.pqc.crypto.smaugt.SmaugTKEMExtractor(privateKey.getKeyParams());
			byte[] encapsulation = extSpec.getEncapsulation();
			// Extraction recovers the shared secret from the encapsulation bytes. The same
			// encapsulation array is then stored unchanged in the result.
			byte[] bytes = sMAUGTKEMExtractor.extractSecret(encapsulation);
			global::org.bouncycastle.jcajce.SecretKeyWithEncapsulation result = new global::org.bouncycastle.jcajce.SecretKeyWithEncapsulation((global::javax.crypto.SecretKey)new global::javax.crypto.spec.SecretKeySpec(bytes, extSpec.getKeyAlgorithmName()), encapsulation);
			// Zeroes the local secret buffer once the key object has been built from it.
			global::org.bouncycastle.util.Arrays.clear(bytes);
			return result;
		}
		
		/// <summary>
		/// Mode1, Mode3, Mode5 and ModeT each lock the generator to one parameter set, which turns
		/// on the algorithm-name checks in engineInit.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode1 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyGeneratorSpi
		{
			public Mode1() : base(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode1)
			{
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode3 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyGeneratorSpi
		{
			public Mode3() : base(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode3)
			{
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode5 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyGeneratorSpi
		{
			public Mode5() : base(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_mode5)
			{
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class ModeT : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyGeneratorSpi
		{
			public ModeT() : base(global::org.bouncycastle.pqc.crypto.smaugt.SmaugTParameters.smaugt_modet)
			{
			}
		}
	}
}
