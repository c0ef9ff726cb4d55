// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERUTF8String: a DER UTF8String.
namespace org.bouncycastle.asn1
{
	public class DERUTF8String : ASN1UTF8String
	{
		public DERUTF8String(string @string)
			: base(@string)
		{
		}
	}
}
