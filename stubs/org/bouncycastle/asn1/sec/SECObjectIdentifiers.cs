// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.sec.SECObjectIdentifiers: SEC 2 named-curve object identifiers.
namespace org.bouncycastle.asn1.sec
{
	public static class SECObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier secp256r1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.10045.3.1.7");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier secp384r1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.132.0.34");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier secp521r1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.132.0.35");
	}
}
