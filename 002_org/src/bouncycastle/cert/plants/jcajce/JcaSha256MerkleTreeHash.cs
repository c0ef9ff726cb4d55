/*
 * Supplies SHA-256 hashing for a Merkle tree through a JcaJceHelper that selects the provider.
 * Leaf and interior-node hashes get different one-byte prefixes, and hashRaw adds no prefix. Each
 * hash call creates its own MessageDigest, so calls share no digest state.
 */
using System;
namespace org.bouncycastle.cert.plants.jcajce {
[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/jcajce/JcaSha256MerkleTreeHash.java")]
public class JcaSha256MerkleTreeHash : global::java.lang.Object, global::org.bouncycastle.cert.plants.jcajce.MerkleTreeHash
{
private static readonly global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ALG_ID;

private readonly global::org.bouncycastle.jcajce.util.JcaJceHelper helper;

private readonly int hashSize;

/// <summary>
/// Any lookup failure is rethrown as an IllegalStateException carrying the cause.
/// </summary>
private global::java.security.MessageDigest createDigest()
{
	try
	{
		return helper.createDigest("SHA-256");
	}
	catch (global::java.security.GeneralSecurityException e)
	{
		throw global::org.bouncycastle.util.Exceptions.illegalStateException(new global::java.lang.StringBuilder().append("unable to create SHA-256 digest: ").append(global::java.lang.Throwable.instancehelper_getMessage(e)).toString(), e);
	}
}

public JcaSha256MerkleTreeHash(global::org.bouncycastle.jcajce.util.JcaJceHelper helper) : base()
{
	this.helper = helper;
	// A digest is created once just to read its length, which is 32 bytes for SHA-256. This also
	// makes a provider without SHA-256 fail at construction rather than at the first hash.
	hashSize = createDigest().getDigestLength();
}

public virtual global::org.bouncycastle.asn1.x509.AlgorithmIdentifier getAlgorithmIdentifier()
{
	return ALG_ID;
}

public JcaSha256MerkleTreeHash() : this(new global::org.bouncycastle.jcajce.util.DefaultJcaJceHelper())
{
}

public JcaSha256MerkleTreeHash(string providerName) : this(new global::org.bouncycastle.jcajce.util.NamedJcaJceHelper(providerName))
{
}

public JcaSha256MerkleTreeHash(global::java.security.Provider provider) : this(new global::org.bouncycastle.jcajce.util.ProviderJcaJceHelper(provider))
{
}

public virtual int getHashSize()
{
	return hashSize;
}

public virtual byte[] hashLeaf(byte[] data)
{
	global::java.security.MessageDigest digest = createDigest();
	// The 0x00 prefix keeps leaf hashes apart from node hashes, which use 0x01. Without it, a leaf
	// whose data equals two concatenated child hashes would hash the same as a node.
	digest.update((byte) 0);
	digest.update(data, 0, data.Length);
	return digest.digest();
}

public virtual byte[] hashNode(byte[] left, byte[] right)
{
	global::java.security.MessageDigest digest = createDigest();
	digest.update((byte) 1);
	// Left is hashed before right, so swapping the children changes the result. Input lengths are
	// not checked.
	digest.update(left, 0, left.Length);
	digest.update(right, 0, right.Length);
	return digest.digest();
}

public virtual byte[] hashRaw(byte[] data)
{
	global::java.security.MessageDigest digest = createDigest();
	digest.update(data, 0, data.Length);
	return digest.digest();
}

static JcaSha256MerkleTreeHash()
{
	// Shared by all instances. The identifier carries the SHA-256 OID with no parameters.
	ALG_ID = new global::org.bouncycastle.asn1.x509.AlgorithmIdentifier(global::org.bouncycastle.asn1.nist.NISTObjectIdentifiers.id_sha256);
}
}
}
