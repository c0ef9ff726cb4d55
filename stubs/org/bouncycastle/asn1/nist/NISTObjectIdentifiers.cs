// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.nist.NISTObjectIdentifiers: NIST algorithm object identifiers (hash algorithms, FIPS 180-4 arc 2.16.840.1.101.3.4.2).
namespace org.bouncycastle.asn1.nist
{
	public static class NISTObjectIdentifiers
	{
		public static readonly ASN1ObjectIdentifier id_sha256 = new ASN1ObjectIdentifier(global::Org.BouncyCastle.Asn1.Nist.NistObjectIdentifiers.IdSha256.Id);

		public static readonly ASN1ObjectIdentifier id_sha384 = new ASN1ObjectIdentifier(global::Org.BouncyCastle.Asn1.Nist.NistObjectIdentifiers.IdSha384.Id);

		public static readonly ASN1ObjectIdentifier id_sha512 = new ASN1ObjectIdentifier(global::Org.BouncyCastle.Asn1.Nist.NistObjectIdentifiers.IdSha512.Id);
	}
}
