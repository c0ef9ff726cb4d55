// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.pkcs.Attribute: SEQUENCE { attrType OID, attrValues SET }.
namespace org.bouncycastle.asn1.pkcs
{
	public class Attribute : ASN1Object
	{
		private readonly ASN1ObjectIdentifier attrType;

		private readonly ASN1Set attrValues;

		public Attribute(ASN1ObjectIdentifier attrType, ASN1Set attrValues)
		{
			this.attrType = attrType;
			this.attrValues = attrValues;
		}

		public static Attribute getInstance(object obj)
		{
			if (obj == null || obj is Attribute)
			{
				return (Attribute)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			if (seq.size() != 2)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			return new Attribute(ASN1ObjectIdentifier.getInstance(seq.getObjectAt(0)), ASN1Set.getInstance(seq.getObjectAt(1)));
		}

		public virtual ASN1ObjectIdentifier getAttrType()
		{
			return attrType;
		}

		public virtual ASN1Set getAttrValues()
		{
			return attrValues;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(new ASN1Encodable[] { attrType, attrValues });
		}
	}
}
