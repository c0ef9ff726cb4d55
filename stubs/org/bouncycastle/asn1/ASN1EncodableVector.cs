// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1EncodableVector: a growing list of elements for a SEQUENCE or SET.
namespace org.bouncycastle.asn1
{
	/// <summary>
	/// Keeps BouncyCastle-Java's null and negative-capacity checks, but offers only add and an
	/// internal toArray, with no size or get.
	/// </summary>
	public class ASN1EncodableVector : global::java.lang.Object
	{
		private readonly global::System.Collections.Generic.List<ASN1Encodable> elements;

		public ASN1EncodableVector()
		{
			elements = new global::System.Collections.Generic.List<ASN1Encodable>();
		}

		public ASN1EncodableVector(int initialCapacity)
		{
			if (initialCapacity < 0)
			{
				throw new global::java.lang.IllegalArgumentException("'initialCapacity' must not be negative");
			}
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

		internal ASN1Encodable[] toArray()
		{
			return elements.ToArray();
		}
	}
}
