// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERSet: a DER SET, encoded (elements sorted) by BouncyCastle.Cryptography's DerSet.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class DERSet : ASN1Set
	{
		public DERSet(ASN1Encodable element)
			: base(new ASN1Encodable[] { element })
		{
		}

		public DERSet(ASN1EncodableVector elementVector)
			: base(elementVector.toArray())
		{
		}

		public DERSet(ASN1Encodable[] elements)
			: base((ASN1Encodable[])elements.Clone())
		{
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return new Bc.DerSet(toBouncyCastle(elements));
		}
	}
}
