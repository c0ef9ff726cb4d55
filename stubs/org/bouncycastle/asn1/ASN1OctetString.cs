// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1OctetString: an ASN.1 OCTET STRING, handing on to BouncyCastle.Cryptography's Asn1OctetString.
namespace org.bouncycastle.asn1
{
	public class ASN1OctetString : ASN1Primitive
	{
		internal ASN1OctetString(global::Org.BouncyCastle.Asn1.Asn1OctetString bc)
			: base(bc)
		{
		}

		public static ASN1OctetString getInstance(object obj)
		{
			return getInstance<ASN1OctetString>(obj, "octet string");
		}

		public virtual byte[] getOctets()
		{
			return ((global::Org.BouncyCastle.Asn1.Asn1OctetString)bc).GetOctets();
		}
	}
}
