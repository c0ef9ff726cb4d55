/*
 * Produces cosignatures with a private key through the Java security API. The Builder picks a JCA
 * helper, by default or from a named or given provider, and either takes an algorithm name or
 * derives one from the key; build hands the helper to the cosigner. cosignSubtree encodes the log,
 * the given bytes and the cosigner id into one message, signs it with a fresh Signature, and
 * returns the signature tagged with the id.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.io;
using global::java.lang;
using global::java.security;
using global::java.security.interfaces;
using global::org.bouncycastle.jcajce.util;
using global::org.bouncycastle.util;


namespace org.bouncycastle.cert.plants.jcajce
{
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/jcajce/JcaMTCCosigner.java")]
	public class JcaMTCCosigner : global::java.lang.Object, MTCCosigner
	{
		/// <summary>
		/// Copied on the way in and on the way out, so neither the builder's caller nor callers of
		/// getCosignerId can change it.
		/// </summary>
		private readonly byte[] cosignerId;

		private readonly string algorithm;

		private readonly global::java.security.PrivateKey privateKey;

		private readonly global::org.bouncycastle.jcajce.util.JcaJceHelper helper;

		private JcaMTCCosigner(string str, byte[] barr, global::java.security.PrivateKey pk, global::org.bouncycastle.jcajce.util.JcaJceHelper jjh)
		{
			cosignerId = Arrays.clone(barr);
			algorithm = str;
			privateKey = pk;
			helper = jjh;
		}

		public virtual byte[] getCosignerId()
		{
			return Arrays.clone(cosignerId);
		}

		[global::IKVM.Attributes.Throws(new string[] { "java.io.IOException" })]
		public virtual global::org.bouncycastle.cert.plants.MTCSignature cosignSubtree(global::org.bouncycastle.cert.plants.MTCLog mtcl, byte[] barr)
		{
			byte[] data = global::org.bouncycastle.cert.plants.MTCCosignedMessage.encode(mtcl, barr, cosignerId);
			try
			{
				// The package's algorithm name goes through JcaMTCSignatureVerifier.jcaAlgorithm
				// before the helper looks it up.
				global::java.security.Signature signature = helper.createSignature(global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier.jcaAlgorithm(algorithm));
				signature.initSign(privateKey);
				signature.update(data);
				global::org.bouncycastle.cert.plants.MTCSignature result = new global::org.bouncycastle.cert.plants.MTCSignature(cosignerId, signature.sign());
				return result;
			}
			catch (GeneralSecurityException ex)
			{
				// A security failure while creating, initializing or signing is rethrown as an
				// IOException that names the algorithm and keeps the original exception as its
				// cause.
				GeneralSecurityException ex2 = ByteCodeHelper.MapException<GeneralSecurityException>(ex, ByteCodeHelper.MapFlags.NoRemapping);
				string message = new global::java.lang.StringBuilder().append("MTC cosigning failed with algorithm ").append(algorithm).append(": ").append(((Throwable)ex2).getMessage())
					.toString();
				throw new global::java.io.IOException(message, ex2);
			}
		}

		[SourceFile("org/bouncycastle/cert/plants/jcajce/JcaMTCCosigner.java")]
		public class Builder : global::java.lang.Object
		{
			/// <summary>
			/// Each setProvider replaces the helper, so the last call wins, while a cosigner that
			/// is already built keeps the helper it was given.
			/// </summary>
			private global::org.bouncycastle.jcajce.util.JcaJceHelper helper;

			public Builder()
			{
				helper = new global::org.bouncycastle.jcajce.util.DefaultJcaJceHelper();
			}

			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosigner.Builder setProvider(string str)
			{
				helper = new global::org.bouncycastle.jcajce.util.NamedJcaJceHelper(str);
				return this;
			}

			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosigner.Builder setProvider(global::java.security.Provider p)
			{
				helper = new global::org.bouncycastle.jcajce.util.ProviderJcaJceHelper(p);
				return this;
			}

			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosigner build(byte[] barr, global::java.security.PrivateKey pk)
			{
				return build(detectAlgorithm(pk), barr, pk);
			}

			/// <summary>
			/// For EC keys, the bit length of the group order decides: 252 to 256 bits gives
			/// ECDSA-P256-SHA256 and 380 to 384 gives ECDSA-P384-SHA384. A 255-bit order therefore
			/// still picks P256, and a 521-bit order throws. Other keys go by their JCA algorithm
			/// name, with EdDSA accepted as Ed25519.
			/// </summary>
			private static string detectAlgorithm(global::java.security.PrivateKey pk)
			{
				if (pk is global::java.security.interfaces.ECKey)
				{
					int num = ((global::java.security.interfaces.ECKey)pk).getParams().getOrder().bitLength();
					if (num >= 252 && num <= 256)
					{
						return "ECDSA-P256-SHA256";
					}
					if (num >= 380 && num <= 384)
					{
						return "ECDSA-P384-SHA384";
					}
					string message = new global::java.lang.StringBuilder().append("Unsupported EC field size: ").append(num).toString();
					throw new IllegalArgumentException(message);
				}
				string algorithm = ((global::java.security.Key)pk).getAlgorithm();
				if ("Ed25519".Equals(algorithm) || "EdDSA".Equals(algorithm))
				{
					return "Ed25519";
				}
				if ("ML-DSA-44".Equals(algorithm) || "ML-DSA-65".Equals(algorithm) || "ML-DSA-87".Equals(algorithm))
				{
					// ML-DSA names pass through unchanged because they already match the package's
					// names.
					return algorithm;
				}
				string message2 = new global::java.lang.StringBuilder().append("Unsupported private key type: ").append(algorithm).toString();
				throw new IllegalArgumentException(message2);
			}

			/// <summary>
			/// The name is not checked against the key here, so any mismatch shows up only when
			/// cosignSubtree creates or initializes the Signature.
			/// </summary>
			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosigner build(string str, byte[] barr, global::java.security.PrivateKey pk)
			{
				return new global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosigner(str, barr, pk, helper);
			}
		}
	}
}
