// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1EncodableVector: the elements of a SEQUENCE or SET being built.
namespace org.bouncycastle.asn1
{
	public class ASN1EncodableVector : global::java.lang.Object
	{
		private readonly global::System.Collections.Generic.List<ASN1Encodable> elements;

		public ASN1EncodableVector(int initialCapacity)
		{
			elements = new global::System.Collections.Generic.List<ASN1Encodable>(initialCapacity);
		}

		public virtual void add(ASN1Encodable element)
		{
			if (element == null)
			{
				throw new global::java.lang.NullPointerException("'element' cannot be null");
			}
			elements.Add(element);
		}

		internal global::Org.BouncyCastle.Asn1.Asn1EncodableVector toBc()
		{
			global::Org.BouncyCastle.Asn1.Asn1EncodableVector v = new global::Org.BouncyCastle.Asn1.Asn1EncodableVector(elements.Count);
			foreach (ASN1Encodable e in elements)
			{
				v.Add(e.toASN1Primitive().bc);
			}
			return v;
		}
	}
}
