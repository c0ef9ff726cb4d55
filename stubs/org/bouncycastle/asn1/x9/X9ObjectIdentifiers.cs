// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x9.X9ObjectIdentifiers: ANSI X9.62 object identifiers (EC public keys, ECDSA signatures).
namespace org.bouncycastle.asn1.x9
{
	public static class X9ObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_ecPublicKey = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.10045.2.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier ecdsa_with_SHA1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.10045.4.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier ecdsa_with_SHA256 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.10045.4.3.2");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier ecdsa_with_SHA384 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.10045.4.3.3");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier ecdsa_with_SHA512 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.10045.4.3.4");
	}
}
