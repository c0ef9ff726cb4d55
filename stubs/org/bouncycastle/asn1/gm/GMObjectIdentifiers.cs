// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.gm.GMObjectIdentifiers: Chinese GM/T object identifiers (SM2 curve, SM2 with SM3).
namespace org.bouncycastle.asn1.gm
{
	public static class GMObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier sm2p256v1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.156.10197.1.301");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier sm2sign_with_sm3 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.156.10197.1.501");
	}
}
