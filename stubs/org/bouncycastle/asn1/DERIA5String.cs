// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERIA5String: a DER IA5String (7-bit ASCII).
namespace org.bouncycastle.asn1
{
	public class DERIA5String : ASN1IA5String
	{
		public DERIA5String(string @string)
			: base(@string)
		{
		}
	}
}
