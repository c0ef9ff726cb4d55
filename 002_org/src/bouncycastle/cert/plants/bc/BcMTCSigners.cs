/*
 * Maps keys to the algorithm names used across this package and turns those names into Bouncy
 * Castle Signer objects. detectAlgorithm chooses a name from the key's class and parameters, and
 * createSigner builds the matching signer for a name. A detected name is usable only because both
 * methods use the same strings: ECDSA-P256-SHA256, ECDSA-P384-SHA384, Ed25519 and the three ML-DSA
 * names. Unsupported input throws IllegalArgumentException in both methods.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::java.io;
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
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/bc/BcMTCSigners.java")]
	internal sealed class BcMTCSigners : global::java.lang.Object
	{
		/// <summary>
		/// Accepts EC, Ed25519 and ML-DSA keys whether public or private. For EC keys the curve's
		/// field size decides: 256 gives ECDSA-P256-SHA256 and 384 gives ECDSA-P384-SHA384, while
		/// 521, for example, throws with the message Unsupported EC field size: 521.
		/// </summary>
		internal static string detectAlgorithm(global::org.bouncycastle.crypto.@params.AsymmetricKeyParameter key)
		{
			if (key is global::org.bouncycastle.crypto.@params.ECKeyParameters)
			{
				int fieldSize = ((global::org.bouncycastle.crypto.@params.ECKeyParameters)key).getParameters().getCurve().getFieldSize();
				if (fieldSize == 256)
				{
					return "ECDSA-P256-SHA256";
				}
				if (fieldSize == 384)
				{
					return "ECDSA-P384-SHA384";
				}
				string message = new global::java.lang.StringBuilder().append("Unsupported EC field size: ").append(fieldSize).toString();
				throw new IllegalArgumentException(message);
			}
			if (key is global::org.bouncycastle.crypto.@params.Ed25519PublicKeyParameters || key is global::org.bouncycastle.crypto.@params.Ed25519PrivateKeyParameters)
			{
				return "Ed25519";
			}
			if (key is global::org.bouncycastle.crypto.@params.MLDSAKeyParameters)
			{
				global::org.bouncycastle.crypto.@params.MLDSAParameters parameters = ((global::org.bouncycastle.crypto.@params.MLDSAKeyParameters)key).getParameters();
				// Matched by reference against the library's three parameter-set constants; any
				// other set throws with its name in the message.
				if (global::org.bouncycastle.crypto.@params.MLDSAParameters.ml_dsa_44 == parameters)
				{
					return "ML-DSA-44";
				}
				if (global::org.bouncycastle.crypto.@params.MLDSAParameters.ml_dsa_65 == parameters)
				{
					return "ML-DSA-65";
				}
				if (global::org.bouncycastle.crypto.@params.MLDSAParameters.ml_dsa_87 == parameters)
				{
					return "ML-DSA-87";
				}
				string message2 = new global::java.lang.StringBuilder().append("Unsupported ML-DSA parameter set: ").append(parameters.getName()).toString();
				throw new IllegalArgumentException(message2);
			}
			// Any other key type, such as an RSA key, throws with the key's Java class name in the
			// message.
			string message3 = new global::java.lang.StringBuilder().append("Unsupported key type: ").append(key.getClass().getName()).toString();
			throw new IllegalArgumentException(message3);
		}

		internal static global::org.bouncycastle.crypto.Signer createSigner(string algorithm)
		{
			// Names are compared as exact, case-sensitive strings.
			if ("ECDSA-P256-SHA256".Equals(algorithm))
			{
				// The HMAC-based k calculator derives the ECDSA nonce deterministically from the
				// key and the message digest. PlainDSAEncoding writes a fixed-length r followed by
				// s instead of DER, which for P-256 is 64 bytes.
				return new global::org.bouncycastle.crypto.signers.DSADigestSigner(new global::org.bouncycastle.crypto.signers.ECDSASigner(new global::org.bouncycastle.crypto.signers.HMacDSAKCalculator(new global::org.bouncycastle.crypto.digests.SHA256Digest())), new global::org.bouncycastle.crypto.digests.SHA256Digest(), global::org.bouncycastle.crypto.signers.PlainDSAEncoding.INSTANCE);
			}
			if ("ECDSA-P384-SHA384".Equals(algorithm))
			{
				return new global::org.bouncycastle.crypto.signers.DSADigestSigner(new global::org.bouncycastle.crypto.signers.ECDSASigner(new global::org.bouncycastle.crypto.signers.HMacDSAKCalculator(new global::org.bouncycastle.crypto.digests.SHA384Digest())), new global::org.bouncycastle.crypto.digests.SHA384Digest(), global::org.bouncycastle.crypto.signers.PlainDSAEncoding.INSTANCE);
			}
			if ("Ed25519".Equals(algorithm))
			{
				return new global::org.bouncycastle.crypto.signers.Ed25519Signer();
			}
			// All three ML-DSA names get the same signer because MLDSASigner takes no parameter
			// set; the set comes from the key passed to init.
			if ("ML-DSA-44".Equals(algorithm) || "ML-DSA-65".Equals(algorithm) || "ML-DSA-87".Equals(algorithm))
			{
				return new global::org.bouncycastle.crypto.signers.MLDSASigner();
			}
			string message = new global::java.lang.StringBuilder().append("Unsupported algorithm: ").append(algorithm).toString();
			throw new IllegalArgumentException(message);
		}

		/// <summary>
		/// Private, so the class is used only through its static methods.
		/// </summary>
		private BcMTCSigners()
		{
		}
	}
}
