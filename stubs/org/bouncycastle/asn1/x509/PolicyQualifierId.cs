// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.PolicyQualifierId: the RFC 5280 policy qualifier identifiers.
namespace org.bouncycastle.asn1.x509
{
	/// <summary>
	/// In BouncyCastle-Java these fields are of type PolicyQualifierId, a subclass of
	/// ASN1ObjectIdentifier; here they are plain identifiers.
	/// </summary>
	public static class PolicyQualifierId
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_qt_cps = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.2.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier id_qt_unotice = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.5.5.7.2.2");
	}
}
