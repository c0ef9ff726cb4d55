// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.X509ObjectIdentifiers: RFC 5280 PKIX object identifier arcs.
namespace org.bouncycastle.asn1.x509
{
	public static class X509ObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_pkix = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_pe = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_ad = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_ad_ocsp = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_ad_caIssuers = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.2");
	}
}
