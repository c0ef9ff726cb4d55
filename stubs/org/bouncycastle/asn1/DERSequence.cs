// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERSequence: a DER SEQUENCE, encoded by BouncyCastle.Cryptography's DerSequence.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class DERSequence : ASN1Sequence
	{
		public DERSequence(ASN1Encodable element)
			: base(new ASN1Encodable[] { element })
		{
		}

		public DERSequence(ASN1EncodableVector elementVector)
			: base(elementVector.toArray())
		{
		}

		public DERSequence(ASN1Encodable[] elements)
			: base((ASN1Encodable[])elements.Clone())
		{
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return new Bc.DerSequence(toBouncyCastle(elements));
		}
	}
}
