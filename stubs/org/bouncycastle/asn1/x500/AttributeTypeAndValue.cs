// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x500.AttributeTypeAndValue: SEQUENCE { type OID, value } of a name.
namespace org.bouncycastle.asn1.x500
{
	public class AttributeTypeAndValue : ASN1Object
	{
		private readonly ASN1ObjectIdentifier type;

		private readonly ASN1Encodable value;

		public AttributeTypeAndValue(ASN1ObjectIdentifier type, ASN1Encodable value)
		{
			this.type = type;
			this.value = value;
		}

		private AttributeTypeAndValue(ASN1Sequence seq)
		{
			if (seq.size() != 2)
			{
				throw new global::java.lang.IllegalArgumentException("'seq' has wrong size: " + seq.size());
			}
			type = ASN1ObjectIdentifier.getInstance(seq.getObjectAt(0));
			value = seq.getObjectAt(1);
		}

		public static AttributeTypeAndValue getInstance(object o)
		{
			if (o is AttributeTypeAndValue)
			{
				return (AttributeTypeAndValue)o;
			}
			// Null gives null in this stub, while the library's getInstance throws
			// IllegalArgumentException for null.
			return o == null ? null : new AttributeTypeAndValue(ASN1Sequence.getInstance(o));
		}

		public virtual ASN1ObjectIdentifier getType()
		{
			return type;
		}

		public virtual ASN1Encodable getValue()
		{
			return value;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(new ASN1Encodable[] { type, value });
		}
	}
}
