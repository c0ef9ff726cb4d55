// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Encodable: anything that has an ASN.1 base form.
namespace org.bouncycastle.asn1
{
	public interface ASN1Encodable
	{
		ASN1Primitive toASN1Primitive();
	}
}
