// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1String: an ASN.1 value readable as text.
namespace org.bouncycastle.asn1
{
	public interface ASN1String
	{
		string getString();
	}
}
