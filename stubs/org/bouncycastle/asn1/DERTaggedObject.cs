// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.DERTaggedObject: a DER context-specific tagged value.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class DERTaggedObject : ASN1TaggedObject
	{
		public DERTaggedObject(bool @explicit, int tagNo, ASN1Encodable obj)
			: base(new Bc.DerTaggedObject(@explicit, tagNo, obj.toASN1Primitive().toBouncyCastle()))
		{
		}

		internal DERTaggedObject(Bc.Asn1TaggedObject value)
			: base(value)
		{
		}
	}
}
