// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DEROctetString: an OCTET STRING encoded in DER.
namespace org.bouncycastle.asn1
{
	public class DEROctetString : ASN1OctetString
	{
		public DEROctetString(byte[] data)
			: base(new global::Org.BouncyCastle.Asn1.DerOctetString(data))
		{
		}
	}
}
