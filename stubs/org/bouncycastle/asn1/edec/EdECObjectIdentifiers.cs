// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.edec.EdECObjectIdentifiers: RFC 8410 object identifiers (X25519, X448, Ed25519, Ed448).
namespace org.bouncycastle.asn1.edec
{
	public static class EdECObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_X25519 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.101.110");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_X448 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.101.111");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_Ed25519 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.101.112");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_Ed448 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.101.113");
	}
}
