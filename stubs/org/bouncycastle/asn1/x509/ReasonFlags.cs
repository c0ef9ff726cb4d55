// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.ReasonFlags: the CRL reason BIT STRING of a distribution point.
namespace org.bouncycastle.asn1.x509
{
	public class ReasonFlags : DERBitString
	{
		public ReasonFlags(ASN1BitString reasons)
			: base(reasons.getBytes(), reasons.getPadBits())
		{
		}
	}
}
