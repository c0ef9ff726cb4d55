/*
 * Supplies SHA-256 hashing for a Merkle tree. Leaves and interior nodes are hashed with different
 * one-byte prefixes, and hashRaw hashes data with no prefix. Each method uses a new digest, so
 * calls keep no state between them.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using global::org.bouncycastle.asn1.nist;
using global::org.bouncycastle.asn1.x509;
using global::org.bouncycastle.crypto;
using global::org.bouncycastle.crypto.digests;


namespace org.bouncycastle.cert.plants.bc
{
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/bc/BcSha256MerkleTreeHash.java")]
	public class BcSha256MerkleTreeHash : global::java.lang.Object, MerkleTreeHash
	{
		/// <summary>
		/// Identifies SHA-256 as the tree hash; it is set once in the static constructor and shared
		/// by all instances.
		/// </summary>
		private static readonly global::org.bouncycastle.asn1.x509.AlgorithmIdentifier ALG_ID;

		public BcSha256MerkleTreeHash()
		{
		}

		public virtual global::org.bouncycastle.asn1.x509.AlgorithmIdentifier getAlgorithmIdentifier()
		{
			return ALG_ID;
		}

		public virtual int getHashSize()
		{
			// Always 32, the size in bytes of a SHA-256 output.
			return new global::org.bouncycastle.crypto.digests.SHA256Digest().getDigestSize();
		}

		public virtual byte[] hashLeaf(byte[] data)
		{
			global::org.bouncycastle.crypto.digests.SHA256Digest digest = new global::org.bouncycastle.crypto.digests.SHA256Digest();
			// The 0 prefix, against 1 in hashNode, keeps a leaf hash from equalling a node hash
			// over the same bytes; for example, an empty leaf hashes the single byte 0.
			digest.update(0);
			digest.update(data, 0, data.Length);
			byte[] hash = new byte[digest.getDigestSize()];
			digest.doFinal(hash, 0);
			return hash;
		}

		public virtual byte[] hashNode(byte[] left, byte[] right)
		{
			global::org.bouncycastle.crypto.digests.SHA256Digest digest = new global::org.bouncycastle.crypto.digests.SHA256Digest();
			digest.update(1);
			// Left is hashed before right, so swapping the two children changes the parent hash.
			digest.update(left, 0, left.Length);
			digest.update(right, 0, right.Length);
			byte[] hash = new byte[digest.getDigestSize()];
			digest.doFinal(hash, 0);
			return hash;
		}

		public virtual byte[] hashRaw(byte[] data)
		{
			global::org.bouncycastle.crypto.digests.SHA256Digest digest = new global::org.bouncycastle.crypto.digests.SHA256Digest();
			digest.update(data, 0, data.Length);
			byte[] hash = new byte[digest.getDigestSize()];
			digest.doFinal(hash, 0);
			return hash;
		}

		[HideFromJava]
		static BcSha256MerkleTreeHash()
		{
			global::org.bouncycastle.cert.plants.bc.BcSha256MerkleTreeHash.ALG_ID = new global::org.bouncycastle.asn1.x509.AlgorithmIdentifier(global::org.bouncycastle.asn1.nist.NISTObjectIdentifiers.id_sha256);
		}
	}
}
