// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DEROctetString: a DER OCTET STRING.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class DEROctetString : ASN1OctetString
	{
		public DEROctetString(byte[] @string)
			: base(@string)
		{
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return new Bc.DerOctetString(@string);
		}
	}
}
