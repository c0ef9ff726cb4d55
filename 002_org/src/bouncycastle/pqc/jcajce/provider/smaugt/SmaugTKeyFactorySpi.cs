/*
 * Turns SmaugT keys into encoded key specs and back, on top of BaseKeyFactorySpi. The static
 * constructor fills keyOids with the four SmaugT object identifiers. The no-argument constructor
 * hands that whole set to the base class, while the nested Mode1, Mode3, Mode5 and ModeT classes
 * each hand over a single identifier. engineGetKeySpec exports private keys as PKCS#8 encodings
 * and public keys as X.509 encodings. engineTranslateKey lets only this provider's own key classes
 * through, and generatePrivate and generatePublic wrap already-parsed ASN.1 structures in those
 * classes.
 */
namespace org.bouncycastle.pqc.jcajce.provider.smaugt
{
	[global::IKVM.Attributes.SourceFileAttribute(null)]
	public class SmaugTKeyFactorySpi : org.bouncycastle.pqc.jcajce.provider.util.BaseKeyFactorySpi
	{
		/// <summary>
		/// Shared by every no-argument instance. It is filled in the static constructor, which C#
		/// runs before the first instance is built, so the base constructor never receives it empty
		/// or null.
		/// </summary>
		[global::IKVM.Attributes.SignatureAttribute("Ljava/util/Set<Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;")]
		static readonly global::java.util.Set keyOids;
		
		/// <summary>
		/// Has no body. A nested class calls it from its own static constructor, and because this
		/// class declares an explicit static constructor, touching any of its static members forces
		/// that constructor, and so keyOids, to be set up first.
		/// </summary>
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void classInit()
		{
		}
		
		public SmaugTKeyFactorySpi() : base(keyOids)
		{
		}
		
		/// <summary>
		/// Used by the nested mode classes to pass a single object identifier instead of the full
		/// set.
		/// </summary>
		public SmaugTKeyFactorySpi(global::org.bouncycastle.asn1.ASN1ObjectIdentifier asnoi) : base(asnoi)
		{
		}
		
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.spec.InvalidKeySpecException" })]
		public sealed override global::java.security.spec.KeySpec engineGetKeySpec(global::java.security.Key k, global::java.lang.Class c)
		{
			// The encoding is chosen by the concrete key class. isAssignableFrom lets the caller
			// ask for the spec class or any supertype of it, so asking a private key for
			// KeySpec.class still yields a PKCS8EncodedKeySpec.
			if (k is global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPrivateKey)
			{
				if (((global::java.lang.Class)(object)global::IKVM.Runtime.ClassLiteral<global::java.security.spec.PKCS8EncodedKeySpec>.Value).isAssignableFrom(c))
				{
					return new global::java.security.spec.PKCS8EncodedKeySpec(k.getEncoded());
				}
			}
			else if (k is global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPublicKey)
			{
				if (((global::java.lang.Class)(object)global::IKVM.Runtime.ClassLiteral<global::java.security.spec.X509EncodedKeySpec>.Value).isAssignableFrom(c))
				{
					return new global::java.security.spec.X509EncodedKeySpec(k.getEncoded());
				}
			}
			else
			{
				// Any other key class, including a SmaugT key from another provider, is rejected
				// here, and the message names its runtime class.
				string a = new global::java.lang.StringBuilder().append("Unsupported key type: ").append((object)global::java.lang.Object.instancehelper_getClass((object)k)).append(".").toString();
				global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
				throw new global::java.security.spec.InvalidKeySpecException(a);
			}
			// Reached only when the key class matched but the requested spec class did not, e.g. a
			// BCSmaugTPublicKey asked for PKCS8EncodedKeySpec.
			string b = new global::java.lang.StringBuilder().append("Unknown key specification: ").append((object)c).append(".").toString();
			global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
			throw new global::java.security.spec.InvalidKeySpecException(b);
		}
		
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.security.InvalidKeyException" })]
		public sealed override global::java.security.Key engineTranslateKey(global::java.security.Key k)
		{
			// Translation is the identity: a key that is already one of this provider's classes
			// comes back as the same instance, and nothing is converted.
			if (k is global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPrivateKey || k is global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPublicKey)
			{
				return k;
			}
			global::java.lang.Throwable.__n350b49d78442d68bfb57f494();
			throw new global::java.security.InvalidKeyException("Unsupported key type");
		}
		
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
		public override global::java.security.PrivateKey generatePrivate(global::org.bouncycastle.asn1.pkcs.PrivateKeyInfo pki)
		{
			// Builds the private key object straight from the parsed PrivateKeyInfo, with no check
			// of its algorithm identifier in this method.
			return new global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPrivateKey(pki);
		}
		
		[global::IKVM.Attributes.ThrowsAttribute(new string[] { "java.io.IOException" })]
		public override global::java.security.PublicKey generatePublic(global::org.bouncycastle.asn1.x509.SubjectPublicKeyInfo spki)
		{
			// Same as generatePrivate, but for a SubjectPublicKeyInfo and the public key class.
			return new global::org.bouncycastle.pqc.jcajce.provider.smaugt.BCSmaugTPublicKey(spki);
		}
		
		/// <summary>
		/// Mode1, Mode3, Mode5 and ModeT each fix the factory to one SmaugT object identifier.
		/// Their static constructors call classInit so the outer keyOids set exists first.
		/// </summary>
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode1 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyFactorySpi
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void mode1Init()
			{
			}
			
			public Mode1() : base(global::org.bouncycastle.asn1.bc.BCObjectIdentifiers.smaugt_mode1)
			{
			}
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static Mode1()
			{
				org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyFactorySpi.classInit();
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode3 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyFactorySpi
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void mode3Init()
			{
			}
			
			public Mode3() : base(global::org.bouncycastle.asn1.bc.BCObjectIdentifiers.smaugt_mode3)
			{
			}
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static Mode3()
			{
				org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyFactorySpi.classInit();
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class Mode5 : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyFactorySpi
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void mode5Init()
			{
			}
			
			public Mode5() : base(global::org.bouncycastle.asn1.bc.BCObjectIdentifiers.smaugt_mode5)
			{
			}
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static Mode5()
			{
				org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyFactorySpi.classInit();
			}
		}
		
		[global::IKVM.Attributes.SourceFileAttribute(null)]
		public class ModeT : org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyFactorySpi
		{
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void modeTInit()
			{
			}
			
			public ModeT() : base(global::org.bouncycastle.asn1.bc.BCObjectIdentifiers.smaugt_modet)
			{
			}
			
			[global::IKVM.Attributes.HideFromJavaAttribute]
			static ModeT()
			{
				org.bouncycastle.pqc.jcajce.provider.smaugt.SmaugTKeyFactorySpi.classInit();
			}
		}
		
		/// <summary>
		/// Registers all four mode identifiers. The order of the adds does not matter because
		/// keyOids is a HashSet.
		/// </summary>
		static SmaugTKeyFactorySpi()
		{
			{
				keyOids = new global::java.util.HashSet();
				keyOids.add(global::org.bouncycastle.asn1.bc.BCObjectIdentifiers.smaugt_mode1);
				keyOids.add(global::org.bouncycastle.asn1.bc.BCObjectIdentifiers.smaugt_mode3);
				keyOids.add(global::org.bouncycastle.asn1.bc.BCObjectIdentifiers.smaugt_mode5);
				keyOids.add(global::org.bouncycastle.asn1.bc.BCObjectIdentifiers.smaugt_modet);
			}
		}
	}
}
