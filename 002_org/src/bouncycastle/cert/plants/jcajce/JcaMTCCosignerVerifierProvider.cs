/*
 * Maps cosigner ids to JCA-based signature verifiers and returns per-cosigner verifiers that
 * buffer content and check a signature over it. A Builder gathers id and verifier pairs in a
 * HashMap keyed by ByteArrayKey, which compares ids by content. It can also wrap a PublicKey in a
 * JcaMTCSignatureVerifier using its current JCA helper, and build copies the map into a new
 * provider. get looks an id up and wraps the match in a CosignerVerifier, whose buffered bytes
 * verify passes, with the signature, to the stored verifier.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.io;
using global::java.lang;
using global::java.security;
using global::java.util;
using global::org.bouncycastle.asn1.plants;
using global::org.bouncycastle.asn1.x509;
using global::org.bouncycastle.jcajce.util;
using global::org.bouncycastle.util;


namespace org.bouncycastle.cert.plants.jcajce
{
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/jcajce/JcaMTCCosignerVerifierProvider.java")]
	public class JcaMTCCosignerVerifierProvider : global::java.lang.Object, MTCCosignerVerifierProvider
	{
		/// <summary>
		/// Keys are content copies of ids, so a lookup matches on the id bytes; nothing here
		/// changes this map after construction.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Lorg/bouncycastle/cert/plants/jcajce/JcaMTCCosignerVerifierProvider$ByteArrayKey;Lorg/bouncycastle/cert/plants/MTCSignatureVerifier;>;")]
		private readonly global::java.util.Map cosigners;

		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Lorg/bouncycastle/cert/plants/jcajce/JcaMTCCosignerVerifierProvider$ByteArrayKey;Lorg/bouncycastle/cert/plants/MTCSignatureVerifier;>;)V")]
		private JcaMTCCosignerVerifierProvider(global::java.util.Map m)
		{
			cosigners = m;
		}

		/// <summary>
		/// Returns null for an unknown id; otherwise each call returns a new CosignerVerifier with
		/// its own empty buffer, so separate verifiers never share content.
		/// </summary>
		public virtual global::org.bouncycastle.cert.plants.MTCCosignerVerifier @get(byte[] barr)
		{
			global::org.bouncycastle.cert.plants.MTCSignatureVerifier mTCSignatureVerifier = (global::org.bouncycastle.cert.plants.MTCSignatureVerifier)cosigners.@get(new global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider.ByteArrayKey(barr));
			if (mTCSignatureVerifier == null)
			{
				return null;
			}
			// Cloned so later changes to the caller's array do not alter the verifier's id.
			byte[] array = (byte[])barr.Clone();
			return new CosignerVerifier(this, array, mTCSignatureVerifier);
		}

		/// <summary>
		/// Holds one cosigner's verifier and collects content written through getOutputStream until
		/// verify checks a signature against it.
		/// </summary>
		[CompilerGenerated]
		[SourceFile("org/bouncycastle/cert/plants/jcajce/JcaMTCCosignerVerifierProvider.java")]
		[Implements(new string[] { "org.bouncycastle.cert.plants.MTCCosignerVerifier" })]
		[EnclosingMethod("org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider", "get", "([B)Lorg.bouncycastle.cert.plants.MTCCosignerVerifier;")]
		internal class CosignerVerifier : global::java.lang.Object, MTCCosignerVerifier, global::org.bouncycastle.@operator.ContentVerifier
		{
			// Holds the bytes written since the last getOutputStream call, or since construction.
			private readonly global::java.io.ByteArrayOutputStream buf;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal readonly byte[] cosignerId;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal readonly global::org.bouncycastle.cert.plants.MTCSignatureVerifier signatureVerifier;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal readonly global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider provider;

			[global::IKVM.Attributes.Signature("()V")]
			internal CosignerVerifier(global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider p, byte[] barr, global::org.bouncycastle.cert.plants.MTCSignatureVerifier mtcsv)
			{
				cosignerId = barr;
				signatureVerifier = mtcsv;
				provider = p;
				buf = new global::java.io.ByteArrayOutputStream();
			}

			// Returns a copy so the stored id cannot be changed through it.
			public virtual byte[] getCosignerId()
			{
				return (byte[])cosignerId.Clone();
			}

			// Names the MTC proof algorithm, not the cosigner's signature algorithm, with a new
			// identifier on each call.
			public virtual global::org.bouncycastle.asn1.x509.AlgorithmIdentifier getAlgorithmIdentifier()
			{
				return new global::org.bouncycastle.asn1.x509.AlgorithmIdentifier(MTCObjectIdentifiers.id_alg_mtcProof);
			}

			public virtual global::java.io.OutputStream getOutputStream()
			{
				// Resetting drops earlier content, so the content must be written after the last
				// getOutputStream call and before verify.
				buf.reset();
				return buf;
			}

			// Checks against everything buffered; the buffer is kept, so calling verify again
			// rechecks the same bytes.
			public virtual bool verify(byte[] barr)
			{
				return signatureVerifier.verify(buf.toByteArray(), barr);
			}
		}

		/// <summary>
		/// Collects entries for a provider, and its methods return this for chaining.
		/// </summary>
		[SourceFile("org/bouncycastle/cert/plants/jcajce/JcaMTCCosignerVerifierProvider.java")]
		public class Builder : global::java.lang.Object
		{
			/// <summary>
			/// Used only when addCosigner wraps a PublicKey, and read at that moment, so
			/// setProvider must come before the addCosigner calls it should affect.
			/// </summary>
			private global::org.bouncycastle.jcajce.util.JcaJceHelper helper;

			[global::IKVM.Attributes.Signature("Ljava/util/Map<Lorg/bouncycastle/cert/plants/jcajce/JcaMTCCosignerVerifierProvider$ByteArrayKey;Lorg/bouncycastle/cert/plants/MTCSignatureVerifier;>;")]
			private readonly global::java.util.Map cosigners;

			/// <summary>
			/// Adding the same id bytes again replaces the earlier verifier, because the keys
			/// compare equal.
			/// </summary>
			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider.Builder addCosigner(byte[] barr, global::org.bouncycastle.cert.plants.MTCSignatureVerifier mtcsv)
			{
				cosigners.put(new global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider.ByteArrayKey(barr), mtcsv);
				return this;
			}

			public Builder()
			{
				helper = new global::org.bouncycastle.jcajce.util.DefaultJcaJceHelper();
				cosigners = new global::java.util.HashMap();
			}

			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider.Builder setProvider(string str)
			{
				helper = new global::org.bouncycastle.jcajce.util.NamedJcaJceHelper(str);
				return this;
			}

			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider.Builder setProvider(global::java.security.Provider p)
			{
				helper = new global::org.bouncycastle.jcajce.util.ProviderJcaJceHelper(p);
				return this;
			}

			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider.Builder addCosigner(byte[] barr, global::java.security.PublicKey pk)
			{
				// The algorithm comes from JcaMTCSignatureVerifier.detectAlgorithm on the key, and
				// the verifier gets the helper that is current at this call.
				return addCosigner(barr, new global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier(global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier.detectAlgorithm(pk), pk, helper));
			}

			public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider build()
			{
				// Copies the map, so entries added to the builder later do not reach providers
				// that are already built.
				return new global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider(new global::java.util.HashMap(cosigners));
			}
		}

		/// <summary>
		/// Gives byte-array ids value equality: keys with the same bytes are equal and hash alike,
		/// which plain arrays used as map keys would not.
		/// </summary>
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[SourceFile("org/bouncycastle/cert/plants/jcajce/JcaMTCCosignerVerifierProvider.java")]
		internal class ByteArrayKey : global::java.lang.Object
		{
			private readonly byte[] data;

			internal ByteArrayKey(byte[] barr)
			{
				// Cloning keeps the key unchanged if the caller mutates its array later.
				data = (byte[])barr.Clone();
			}

			public override bool equals(object obj)
			{
				if ((object)this == obj)
				{
					return true;
				}
				if (!(obj is global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider.ByteArrayKey))
				{
					return false;
				}
				return global::org.bouncycastle.util.Arrays.areEqual(data, ((global::org.bouncycastle.cert.plants.jcajce.JcaMTCCosignerVerifierProvider.ByteArrayKey)obj).data);
			}

			public override int hashCode()
			{
				return global::org.bouncycastle.util.Arrays.hashCode(data);
			}
		}
	}
}
