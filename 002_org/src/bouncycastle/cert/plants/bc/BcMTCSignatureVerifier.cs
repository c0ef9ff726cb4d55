/*
 * Verifies one signature over a message with a fixed public key and algorithm name; verify builds
 * a fresh signer through BcMTCSigners.createSigner on every call, so calls share no signer state.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.lang;
using global::java.util;
using global::org.bouncycastle.asn1.nist;
using global::org.bouncycastle.asn1.plants;
using global::org.bouncycastle.asn1.x9;
using global::org.bouncycastle.crypto;
using global::org.bouncycastle.crypto.digests;
using global::org.bouncycastle.crypto.@params;
using global::org.bouncycastle.crypto.signers;


namespace org.bouncycastle.cert.plants.bc
{
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/bc/BcMTCSignatureVerifier.java")]
	public class BcMTCSignatureVerifier : global::java.lang.Object, MTCSignatureVerifier
	{
		private readonly global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter publicKey;

		private readonly string algorithm;

		public BcMTCSignatureVerifier(string algorithmName, global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter key)
		{
			// Only the Ed25519 name is checked against the key type here. Other names and keys are
			// stored as given, and an unknown name fails with IllegalArgumentException only when
			// verify calls createSigner.
			if ("Ed25519".Equals(algorithmName) && !(key is global::org.bouncycastle.crypto.@params.Ed25519PublicKeyParameters))
			{
				throw new IllegalArgumentException("Public key not Ed25519");
			}
			publicKey = key;
			algorithm = algorithmName;
		}

		public virtual string getAlgorithm()
		{
			return algorithm;
		}

		public virtual bool verify(byte[] message, byte[] signature)
		{
			global::org.bouncycastle.crypto.Signer signer = global::org.bouncycastle.cert.plants.bc.BcMTCSigners.createSigner(algorithm);
			// Passing false puts the signer in verification mode with the public key.
			signer.init(false, publicKey);
			signer.update(message, 0, message.Length);
			return signer.verifySignature(signature);
		}
	}
}
