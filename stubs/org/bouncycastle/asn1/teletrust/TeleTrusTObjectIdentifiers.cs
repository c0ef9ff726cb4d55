// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.teletrust.TeleTrusTObjectIdentifiers: RFC 5639 Brainpool curve object identifiers.
namespace org.bouncycastle.asn1.teletrust
{
	public static class TeleTrusTObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier brainpoolP256r1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.36.3.3.2.8.1.1.7");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier brainpoolP384r1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.36.3.3.2.8.1.1.11");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier brainpoolP512r1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.36.3.3.2.8.1.1.13");
	}
}
