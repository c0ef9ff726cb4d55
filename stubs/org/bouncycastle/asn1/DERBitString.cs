// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERBitString: a BIT STRING of whole octets, encoded in DER.
namespace org.bouncycastle.asn1
{
	public class DERBitString : ASN1BitString
	{
		public DERBitString(byte[] data)
			: base(new global::Org.BouncyCastle.Asn1.DerBitString(data))
		{
		}
	}
}
