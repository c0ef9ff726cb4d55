// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERPrintableString: a DER PrintableString.
namespace org.bouncycastle.asn1
{
	public class DERPrintableString : ASN1PrintableString
	{
		public DERPrintableString(string @string)
			: base(@string)
		{
		}
	}
}
