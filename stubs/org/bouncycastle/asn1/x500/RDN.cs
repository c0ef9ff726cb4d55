// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x500.RDN: a RelativeDistinguishedName, a SET of AttributeTypeAndValue.
namespace org.bouncycastle.asn1.x500
{
	public class RDN : ASN1Object
	{
		private readonly ASN1Set values;

		private RDN(ASN1Set values)
		{
			this.values = values;
		}

		public RDN(AttributeTypeAndValue attrTAndV)
			: this(new DERSet(attrTAndV))
		{
		}

		public static RDN getInstance(object obj)
		{
			if (obj is RDN)
			{
				return (RDN)obj;
			}
			return obj == null ? null : new RDN(ASN1Set.getInstance(obj));
		}

		public virtual AttributeTypeAndValue[] getTypesAndValues()
		{
			AttributeTypeAndValue[] result = new AttributeTypeAndValue[values.size()];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = AttributeTypeAndValue.getInstance(values.getObjectAt(i));
			}
			return result;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return values;
		}

		public virtual bool isMultiValued()
		{
			return values.size() > 1;
		}

		// The first (for a single-valued RDN the only) type and value; null for an empty set.
		public virtual AttributeTypeAndValue getFirst()
		{
			return values.size() == 0 ? null : AttributeTypeAndValue.getInstance(values.getObjectAt(0));
		}
	}
}
