// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Sequence: an ASN.1 SEQUENCE, handing on to BouncyCastle.Cryptography's Asn1Sequence.
namespace org.bouncycastle.asn1
{
	public class ASN1Sequence : ASN1Primitive
	{
		internal ASN1Sequence(global::Org.BouncyCastle.Asn1.Asn1Sequence bc)
			: base(bc)
		{
		}

		public static ASN1Sequence getInstance(object obj)
		{
			return getInstance<ASN1Sequence>(obj, "sequence");
		}

		public virtual int size()
		{
			return ((global::Org.BouncyCastle.Asn1.Asn1Sequence)bc).Count;
		}

		public virtual ASN1Encodable getObjectAt(int index)
		{
			return wrap(((global::Org.BouncyCastle.Asn1.Asn1Sequence)bc)[index].ToAsn1Object());
		}
	}
}
