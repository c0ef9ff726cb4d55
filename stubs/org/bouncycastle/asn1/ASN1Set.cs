// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Set: the SET base class, holding its elements as given or as parsed.
namespace org.bouncycastle.asn1
{
	public abstract class ASN1Set : ASN1Primitive
	{
		internal readonly ASN1Encodable[] elements;

		internal ASN1Set(ASN1Encodable[] elements)
		{
			foreach (ASN1Encodable e in elements)
			{
				if (e == null)
				{
					throw new global::java.lang.NullPointerException("'elements' cannot contain null");
				}
			}
			this.elements = elements;
		}

		public virtual int size()
		{
			return elements.Length;
		}

		public virtual ASN1Encodable getObjectAt(int index)
		{
			if (index < 0 || index >= elements.Length)
			{
				// This throws a plain IndexOutOfBoundsException, whereas BouncyCastle-Java indexes
				// the array directly and throws ArrayIndexOutOfBoundsException.
				throw new global::java.lang.IndexOutOfBoundsException(index + " >= " + elements.Length);
			}
			return elements[index];
		}

		public static ASN1Set getInstance(object obj)
		{
			return getInstance<ASN1Set>(obj);
		}
	}
}
