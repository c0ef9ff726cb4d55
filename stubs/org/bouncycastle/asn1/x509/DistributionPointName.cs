// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.DistributionPointName: CHOICE { fullName [0] GeneralNames, nameRelativeToCRLIssuer [1] RDN }.
namespace org.bouncycastle.asn1.x509
{
	public class DistributionPointName : ASN1Object
	{
		public const int FULL_NAME = 0;

		public const int NAME_RELATIVE_TO_CRL_ISSUER = 1;

		private readonly int type;

		private readonly ASN1Encodable name;

		public DistributionPointName(GeneralNames name)
			: this(FULL_NAME, name)
		{
		}

		public DistributionPointName(int type, ASN1Encodable name)
		{
			this.type = type;
			this.name = name;
		}

		public static DistributionPointName getInstance(object obj)
		{
			if (obj == null || obj is DistributionPointName)
			{
				return (DistributionPointName)obj;
			}
			ASN1TaggedObject t = ASN1TaggedObject.getInstance(obj is ASN1Encodable e ? e.toASN1Primitive() : obj);
			switch (t.getTagNo())
			{
				case FULL_NAME:
					return new DistributionPointName(FULL_NAME, GeneralNames.getInstance(t.getBaseUniversal(false, 16)));
				case NAME_RELATIVE_TO_CRL_ISSUER:
					return new DistributionPointName(NAME_RELATIVE_TO_CRL_ISSUER, ASN1Set.getInstance(t.getBaseUniversal(false, 17)));
				default:
					throw new global::java.lang.IllegalArgumentException("unknown tag: " + t.getTagNo());
			}
		}

		public virtual int getType()
		{
			return type;
		}

		public virtual ASN1Encodable getName()
		{
			return name;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERTaggedObject(false, type, name);
		}
	}
}
