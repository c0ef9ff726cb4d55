// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.OtherName: SEQUENCE { type-id OID, value [0] EXPLICIT ANY }.
namespace org.bouncycastle.asn1.x509
{
	public class OtherName : ASN1Object
	{
		private readonly ASN1ObjectIdentifier typeID;

		private readonly ASN1Encodable value;

		public OtherName(ASN1ObjectIdentifier typeID, ASN1Encodable value)
		{
			this.typeID = typeID;
			this.value = value;
		}

		public static OtherName getInstance(object obj)
		{
			if (obj == null || obj is OtherName)
			{
				return (OtherName)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			if (seq.size() != 2)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			ASN1TaggedObject tagged = ASN1TaggedObject.getInstance(seq.getObjectAt(1));
			if (tagged.getTagNo() != 0)
			{
				throw new global::java.lang.IllegalArgumentException("otherName value must be [0] EXPLICIT");
			}
			return new OtherName(ASN1ObjectIdentifier.getInstance(seq.getObjectAt(0)), tagged.getExplicitBaseObject());
		}

		public virtual ASN1ObjectIdentifier getTypeID()
		{
			return typeID;
		}

		public virtual ASN1Encodable getValue()
		{
			return value;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(new ASN1Encodable[] { typeID, new DERTaggedObject(true, 0, value) });
		}
	}
}
