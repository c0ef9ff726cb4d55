// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.X509AttributeIdentifiers: attribute object identifiers (the RFC 9883 private-key possession statement).
namespace org.bouncycastle.asn1.x509
{
	public static class X509AttributeIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_at_statementOfPossession = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.4.1.22112.2.1");
	}
}
