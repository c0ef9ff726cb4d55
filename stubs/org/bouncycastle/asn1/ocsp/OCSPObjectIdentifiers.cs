// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ocsp.OCSPObjectIdentifiers: RFC 6960 OCSP object identifiers.
namespace org.bouncycastle.asn1.ocsp
{
	public static class OCSPObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_pkix_ocsp_nocheck = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.48.1.5");
	}
}
