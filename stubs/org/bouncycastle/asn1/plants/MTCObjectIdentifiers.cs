// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.plants.MTCObjectIdentifiers: the object identifiers of Merkle Tree Certificates.
namespace org.bouncycastle.asn1.plants
{
	// From the IETF draft "Merkle Tree Certificates" (draft-ietf-plants-merkle-tree-certs, formerly
	// draft-davidben-tls-merkle-tree-certs): for initial experimentation the draft has implementations use
	// 1.3.6.1.4.1.44363.47.0 in place of id-alg-mtcProof and 1.3.6.1.4.1.44363.47.1 in place of id-rdna-trustAnchorID.
	public static class MTCObjectIdentifiers
	{
		private static readonly ASN1ObjectIdentifier experimental = new ASN1ObjectIdentifier("1.3.6.1.4.1.44363.47");

		// The signature algorithm of a Merkle Tree certificate, whose signatureValue holds an MTCProof.
		public static readonly ASN1ObjectIdentifier id_alg_mtcProof = experimental.branch("0");

		// The issuer name attribute holding the CA's trust anchor ID.
		public static readonly ASN1ObjectIdentifier id_rdna_trustAnchorID = experimental.branch("1");
	}
}
