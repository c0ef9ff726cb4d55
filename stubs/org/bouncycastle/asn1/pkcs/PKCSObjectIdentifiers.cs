// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.pkcs.PKCSObjectIdentifiers: PKCS #1 and PKCS #9 object identifiers.
namespace org.bouncycastle.asn1.pkcs
{
	public static class PKCSObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier rsaEncryption = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.1.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_mgf1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.1.8");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_RSASSA_PSS = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.1.10");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier sha1WithRSAEncryption = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.1.5");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier sha256WithRSAEncryption = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.1.11");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier sha384WithRSAEncryption = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.1.12");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier sha512WithRSAEncryption = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.1.13");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier pkcs_9_at_challengePassword = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.7");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier pkcs_9_at_extensionRequest = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.14");
	}
}
