// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERSequence: a SEQUENCE encoded in DER.
namespace org.bouncycastle.asn1
{
	public class DERSequence : ASN1Sequence
	{
		public DERSequence(ASN1EncodableVector v)
			: base(new global::Org.BouncyCastle.Asn1.DerSequence(v.toBc()))
		{
		}
	}
}
