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
	/// <summary>
	/// Hashes leaves and inner nodes with different prefix bytes, 0 and 1, so a leaf hash can never
	/// equal a node hash over the same bytes.
	/// </summary>
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cert/plants/bc/BcSha256MerkleTreeHash.java")]
	public class BcSha256MerkleTreeHash : global::java.lang.Object, MerkleTreeHash
	{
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
			// Always 32 for SHA-256.
			return new global::org.bouncycastle.crypto.digests.SHA256Digest().getDigestSize();
		}

		public virtual byte[] hashLeaf(byte[] barr)
		{
			global::org.bouncycastle.crypto.digests.SHA256Digest sHA256Digest = new global::org.bouncycastle.crypto.digests.SHA256Digest();
			// A leaf is hashed as SHA-256 of 0x00 followed by the data. An empty leaf still hashes
			// the single prefix byte.
			sHA256Digest.update(0);
			sHA256Digest.update(barr, 0, barr.Length);
			byte[] array = new byte[sHA256Digest.getDigestSize()];
			sHA256Digest.doFinal(array, 0);
			return array;
		}

		public virtual byte[] hashNode(byte[] barr1, byte[] barr2)
		{
			global::org.bouncycastle.crypto.digests.SHA256Digest sHA256Digest = new global::org.bouncycastle.crypto.digests.SHA256Digest();
			// A node is hashed as SHA-256 of 0x01, then left, then right. Swapping the children
			// gives a different hash.
			sHA256Digest.update(1);
			sHA256Digest.update(barr1, 0, barr1.Length);
			sHA256Digest.update(barr2, 0, barr2.Length);
			byte[] array = new byte[sHA256Digest.getDigestSize()];
			sHA256Digest.doFinal(array, 0);
			return array;
		}

		/// <summary>
		/// Hashes the input with no prefix, so it must not be used in place of hashLeaf.
		/// </summary>
		public virtual byte[] hashRaw(byte[] barr)
		{
			global::org.bouncycastle.crypto.digests.SHA256Digest sHA256Digest = new global::org.bouncycastle.crypto.digests.SHA256Digest();
			sHA256Digest.update(barr, 0, barr.Length);
			byte[] array = new byte[sHA256Digest.getDigestSize()];
			sHA256Digest.doFinal(array, 0);
			return array;
		}

		[HideFromJava]
		static BcSha256MerkleTreeHash()
		{
			global::org.bouncycastle.cert.plants.bc.BcSha256MerkleTreeHash.ALG_ID = new global::org.bouncycastle.asn1.x509.AlgorithmIdentifier(global::org.bouncycastle.asn1.nist.NISTObjectIdentifiers.id_sha256);
		}
	}
}
