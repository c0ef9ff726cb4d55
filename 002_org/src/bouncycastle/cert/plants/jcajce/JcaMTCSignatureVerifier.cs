/*
 * Verifies signatures over a byte array with a public key, choosing the JCA algorithm from a fixed
 * set of signature scheme names. The nested Builder holds the JcaJceHelper that picks the provider
 * and passes it to each verifier it creates. A scheme name is either given explicitly or derived
 * from the key by detectAlgorithm. verify maps that name through jcaAlgorithm to a JCA name,
 * creates a Signature and checks the signature bytes.
 */
using System;
namespace org.bouncycastle.cert.plants.jcajce {
[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/jcajce/JcaMTCSignatureVerifier.java")]
public class JcaMTCSignatureVerifier : global::java.lang.Object, global::org.bouncycastle.cert.plants.jcajce.MTCSignatureVerifier
{
[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/jcajce/JcaMTCSignatureVerifier.java")]
public class Builder : global::java.lang.Object
{
	/// <summary>
	/// Starts as the default helper. Each setProvider call replaces it, so the last call wins, and
	/// verifiers built afterwards get that helper.
	/// </summary>
	private global::org.bouncycastle.jcajce.util.JcaJceHelper helper;
	
	public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier build(string algorithm, global::java.security.PublicKey publicKey)
	{
		// The name is not validated here. An unsupported name only fails when verify runs, because
		// jcaAlgorithm then throws IllegalArgumentException.
		return new global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier(algorithm, publicKey, helper);
	}
	
	public Builder() : base()
	{
		helper = new global::org.bouncycastle.jcajce.util.DefaultJcaJceHelper();
	}
	
	public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier.Builder setProvider(string providerName)
	{
		helper = new global::org.bouncycastle.jcajce.util.NamedJcaJceHelper(providerName);
		return this;
	}
	
	public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier.Builder setProvider(global::java.security.Provider provider)
	{
		helper = new global::org.bouncycastle.jcajce.util.ProviderJcaJceHelper(provider);
		return this;
	}
	
	public virtual global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier build(global::java.security.PublicKey publicKey)
	{
		// Key types that detectAlgorithm does not recognise throw IllegalArgumentException here,
		// before any verifier is created.
		return build(global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier.detectAlgorithm(publicKey), publicKey);
	}
}
private readonly global::java.security.PublicKey publicKey;

private readonly string algorithm;

private readonly global::org.bouncycastle.jcajce.util.JcaJceHelper helper;

/// <summary>
/// Matching is exact and case-sensitive. The two ECDSA names map to the provider's plain-ECDSA
/// variants, and the ML-DSA names pass through unchanged. Any other value, including null, throws
/// IllegalArgumentException.
/// </summary>
internal static string jcaAlgorithm(string algorithm)
{
	if (global::java.lang.String.instancehelper_equals("ECDSA-P256-SHA256", algorithm))
	{
		return "SHA256WITHPLAIN-ECDSA";
	}
	if (global::java.lang.String.instancehelper_equals("ECDSA-P384-SHA384", algorithm))
	{
		return "SHA384WITHPLAIN-ECDSA";
	}
	if (global::java.lang.String.instancehelper_equals("Ed25519", algorithm))
	{
		return "Ed25519";
	}
	if (global::java.lang.String.instancehelper_equals("ML-DSA-44", algorithm) || global::java.lang.String.instancehelper_equals("ML-DSA-65", algorithm) || global::java.lang.String.instancehelper_equals("ML-DSA-87", algorithm))
	{
		return algorithm;
	}
	string message = new global::java.lang.StringBuilder().append("Unsupported algorithm: ").append(algorithm).toString();
	throw new global::java.lang.IllegalArgumentException(message);
}

internal JcaMTCSignatureVerifier(string algorithm, global::java.security.PublicKey publicKey, global::org.bouncycastle.jcajce.util.JcaJceHelper helper) : base()
{
	this.publicKey = publicKey;
	this.algorithm = algorithm;
	this.helper = helper;
}

public virtual string getAlgorithm()
{
	return algorithm;
}

public virtual bool verify(byte[] data, byte[] signatureBytes)
{
	try
	{
		// A new Signature is created for every call, so the verifier keeps no per-call state.
		// Provider lookup also happens each time.
		global::java.security.Signature signature = helper.createSignature(global::org.bouncycastle.cert.plants.jcajce.JcaMTCSignatureVerifier.jcaAlgorithm(algorithm));
		signature.initVerify(publicKey);
		signature.update(data);
		// A signature that doesn't match returns false. A malformed signature can make the JCA
		// throw SignatureException instead, which is handled by the catch below.
		return signature.verify(signatureBytes);
	}
	catch (global::java.security.GeneralSecurityException e)
	{
		// Failures from the provider, key initialisation or signature checking become an
		// IllegalStateException that carries the scheme name. IllegalArgumentException from
		// jcaAlgorithm is not caught here.
		throw global::org.bouncycastle.util.Exceptions.illegalStateException(new global::java.lang.StringBuilder().append("unable to verify MTC signature with algorithm ").append(algorithm).append(": ").append(global::java.lang.Throwable.instancehelper_getMessage(e)).toString(), e);
	}
}

/// <summary>
/// For EC keys, the scheme follows the bit length of the group order. For example, an order of 256
/// bits gives ECDSA-P256-SHA256, while 300 bits throws.
/// </summary>
internal static string detectAlgorithm(global::java.security.PublicKey publicKey)
{
	if (publicKey is global::java.security.interfaces.ECPublicKey)
	{
		int bitLength = ((global::java.security.interfaces.ECKey) publicKey).getParams().getOrder().bitLength();
		if (bitLength >= 252 && bitLength <= 256)
		{
			return "ECDSA-P256-SHA256";
		}
		if (bitLength >= 380 && bitLength <= 384)
		{
			return "ECDSA-P384-SHA384";
		}
		string ecMessage = new global::java.lang.StringBuilder().append("Unsupported EC field size: ").append(bitLength).toString();
		throw new global::java.lang.IllegalArgumentException(ecMessage);
	}
	// Keys that are not EC are classified by their reported algorithm name. Both "Ed25519" and
	// "EdDSA" map to Ed25519.
	string keyAlgorithm = ((global::java.security.Key) publicKey).getAlgorithm();
	if (global::java.lang.String.instancehelper_equals("Ed25519", keyAlgorithm) || global::java.lang.String.instancehelper_equals("EdDSA", keyAlgorithm))
	{
		return "Ed25519";
	}
	if (global::java.lang.String.instancehelper_equals("ML-DSA-44", keyAlgorithm) || global::java.lang.String.instancehelper_equals("ML-DSA-65", keyAlgorithm) || global::java.lang.String.instancehelper_equals("ML-DSA-87", keyAlgorithm))
	{
		return keyAlgorithm;
	}
	string message = new global::java.lang.StringBuilder().append("Unsupported public key type: ").append(keyAlgorithm).toString();
	throw new global::java.lang.IllegalArgumentException(message);
}
}
}
