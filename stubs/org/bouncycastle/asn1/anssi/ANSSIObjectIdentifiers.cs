// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.anssi.ANSSIObjectIdentifiers: the ANSSI FRP256v1 curve object identifier.
namespace org.bouncycastle.asn1.anssi
{
	public static class ANSSIObjectIdentifiers
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier FRP256v1 = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.250.1.223.101.256.1");
	}
}
