/*
 * Maps cosigner ids to signature verifiers and hands out per-cosigner verifiers that buffer
 * content and check one signature over it. A Builder collects id and verifier pairs into a HashMap
 * keyed by ByteArrayKey, which compares ids by content, and build copies that map into a new
 * provider; the singleCosigner helpers are the one-entry shortcut. get looks up an id and wraps
 * the match in a CosignerVerifier, whose stream collects the bytes that verify then passes, with
 * the signature, to the stored MTCSignatureVerifier. Callers write content through getOutputStream
 * before they call verify.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.io;
using global::java.lang;
using global::java.util;
using global::org.bouncycastle.asn1.plants;
using global::org.bouncycastle.crypto.@params;
using global::org.bouncycastle.util;


namespace org.bouncycastle.cert.plants.bc
{
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/bc/BcMTCCosignerVerifierProvider.java")]
	public class BcMTCCosignerVerifierProvider : global::java.lang.Object, MTCCosignerVerifierProvider
	{
		/// <summary>
		/// Keys are ByteArrayKey copies of ids, so a lookup matches on the id bytes, not on array
		/// identity; this map is the builder's copy and nothing here changes it after construction.
		/// </summary>
		[global::IKVM.Attributes.Signature("Ljava/util/Map<Lorg/bouncycastle/cert/plants/bc/BcMTCCosignerVerifierProvider$ByteArrayKey;Lorg/bouncycastle/cert/plants/MTCSignatureVerifier;>;")]
		private readonly global::java.util.Map cosigners;

		[global::IKVM.Attributes.Signature("(Ljava/util/Map<Lorg/bouncycastle/cert/plants/bc/BcMTCCosignerVerifierProvider$ByteArrayKey;Lorg/bouncycastle/cert/plants/MTCSignatureVerifier;>;)V")]
		private BcMTCCosignerVerifierProvider(global::java.util.Map cosignerMap)
		{
			cosigners = cosignerMap;
		}

		/// <summary>
		/// Builds a provider that holds exactly one entry, the same as a Builder with a single
		/// addCosigner call.
		/// </summary>
		public static global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider singleCosigner(byte[] cosignerId, global::org.bouncycastle.cert.plants.MTCSignatureVerifier verifier)
		{
			return new global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider.Builder().addCosigner(cosignerId, verifier).build();
		}

		/// <summary>
		/// Like the overload above, but BcMTCSigners.detectAlgorithm picks the verifier algorithm
		/// from the key, so an unsupported key type throws IllegalArgumentException here.
		/// </summary>
		public static global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider singleCosigner(byte[] cosignerId, global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter publicKey)
		{
			return new global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider.Builder().addCosigner(cosignerId, publicKey).build();
		}

		/// <summary>
		/// Returns null when the id has no entry; otherwise each call returns a new
		/// CosignerVerifier with its own empty buffer, so separate verifiers never share content.
		/// </summary>
		public virtual global::org.bouncycastle.cert.plants.MTCCosignerVerifier @get(byte[] cosignerId)
		{
			global::org.bouncycastle.cert.plants.MTCSignatureVerifier verifier = (global::org.bouncycastle.cert.plants.MTCSignatureVerifier)cosigners.@get(new global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider.ByteArrayKey(cosignerId));
			if (verifier == null)
			{
				return null;
			}
			// The id is cloned so later changes to the caller's array do not alter what
			// getCosignerId reports.
			return new CosignerVerifier(this, (byte[])cosignerId.Clone(), verifier);
		}

		/// <summary>
		/// Verifier for one cosigner: content written to the stream from getOutputStream stays in
		/// buf until verify checks it with the stored MTCSignatureVerifier.
		/// </summary>
		[CompilerGenerated]
		[EnclosingMethod("org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider", "get", "([B)Lorg.bouncycastle.cert.plants.MTCCosignerVerifier;")]
		[Implements(new string[] { "org.bouncycastle.cert.plants.MTCCosignerVerifier" })]
		[SourceFile("org/bouncycastle/cert/plants/bc/BcMTCCosignerVerifierProvider.java")]
		internal class CosignerVerifier : global::java.lang.Object, global::org.bouncycastle.@operator.ContentVerifier, MTCCosignerVerifier
		{
			// Holds the bytes written since the last getOutputStream call, or since construction.
			private readonly global::java.io.ByteArrayOutputStream buf;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal readonly byte[] cosignerId;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal readonly global::org.bouncycastle.cert.plants.MTCSignatureVerifier signatureVerifier;

			[Modifiers(Modifiers.Synthetic | Modifiers.Final)]
			internal readonly global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider provider;

			[global::IKVM.Attributes.Signature("()V")]
			internal CosignerVerifier(global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider owner, byte[] id, global::org.bouncycastle.cert.plants.MTCSignatureVerifier verifier)
			{
				cosignerId = id;
				signatureVerifier = verifier;
				provider = owner;
				buf = new global::java.io.ByteArrayOutputStream();
			}

			// Returns a copy so callers cannot change the stored id.
			public virtual byte[] getCosignerId()
			{
				return (byte[])cosignerId.Clone();
			}

			// Reports the MTC proof identifier rather than the cosigner's signature algorithm, as
			// a new instance on each call.
			public virtual global::org.bouncycastle.asn1.x509.AlgorithmIdentifier getAlgorithmIdentifier()
			{
				return new global::org.bouncycastle.asn1.x509.AlgorithmIdentifier(MTCObjectIdentifiers.id_alg_mtcProof);
			}

			public virtual global::java.io.OutputStream getOutputStream()
			{
				// Resetting discards anything written earlier, so content must be written after
				// the last getOutputStream call and before verify.
				buf.reset();
				return buf;
			}

			// Checks the signature against all buffered bytes; the buffer is not cleared, so a
			// second call checks the same content again.
			public virtual bool verify(byte[] signature)
			{
				return signatureVerifier.verify(buf.toByteArray(), signature);
			}
		}

		/// <summary>
		/// Collects cosigner entries, and each addCosigner returns this for chaining. Adding the
		/// same id bytes twice keeps the later verifier, because HashMap.put replaces the value for
		/// an equal key.
		/// </summary>
		[SourceFile("org/bouncycastle/cert/plants/bc/BcMTCCosignerVerifierProvider.java")]
		public class Builder : global::java.lang.Object
		{
			[global::IKVM.Attributes.Signature("Ljava/util/Map<Lorg/bouncycastle/cert/plants/bc/BcMTCCosignerVerifierProvider$ByteArrayKey;Lorg/bouncycastle/cert/plants/MTCSignatureVerifier;>;")]
			private readonly global::java.util.Map cosigners;

			public Builder()
			{
				cosigners = new global::java.util.HashMap();
			}

			/// <summary>
			/// Copies the map, so cosigners added to this builder afterwards do not reach a
			/// provider that is already built, and one builder can build several providers.
			/// </summary>
			public virtual global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider build()
			{
				return new global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider(new global::java.util.HashMap(cosigners));
			}

			public virtual global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider.Builder addCosigner(byte[] cosignerId, global::org.bouncycastle.cert.plants.MTCSignatureVerifier verifier)
			{
				cosigners.put(new global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider.ByteArrayKey(cosignerId), verifier);
				return this;
			}

			/// <summary>
			/// Wraps the key in a BcMTCSignatureVerifier whose algorithm name comes from the key's
			/// type and size; for example, an EC key over a 256-bit field gets ECDSA-P256-SHA256.
			/// </summary>
			public virtual global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider.Builder addCosigner(byte[] cosignerId, global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter publicKey)
			{
				return addCosigner(cosignerId, new global::org.bouncycastle.cert.plants.bc.BcMTCSignatureVerifier(global::org.bouncycastle.cert.plants.bc.BcMTCSigners.detectAlgorithm(publicKey), publicKey));
			}
		}

		/// <summary>
		/// Map key that gives byte arrays value equality: two keys with the same id bytes are equal
		/// and hash alike, which plain arrays used as Java map keys would not.
		/// </summary>
		[InnerClass(null, Modifiers.Private | Modifiers.Static)]
		[SourceFile("org/bouncycastle/cert/plants/bc/BcMTCCosignerVerifierProvider.java")]
		internal class ByteArrayKey : global::java.lang.Object
		{
			private readonly byte[] data;

			internal ByteArrayKey(byte[] bytes)
			{
				// Cloning keeps the key's content, and so its hash position in the map, fixed even
				// if the caller later mutates the array.
				data = (byte[])bytes.Clone();
			}

			public override bool equals(object obj)
			{
				if ((object)this == obj)
				{
					return true;
				}
				if (!(obj is global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider.ByteArrayKey))
				{
					return false;
				}
				return global::org.bouncycastle.util.Arrays.areEqual(data, ((global::org.bouncycastle.cert.plants.bc.BcMTCCosignerVerifierProvider.ByteArrayKey)obj).data);
			}

			public override int hashCode()
			{
				return global::org.bouncycastle.util.Arrays.hashCode(data);
			}
		}
	}
}
