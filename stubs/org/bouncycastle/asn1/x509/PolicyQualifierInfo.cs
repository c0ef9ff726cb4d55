// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.PolicyQualifierInfo: SEQUENCE { policyQualifierId, qualifier ANY }.
namespace org.bouncycastle.asn1.x509
{
	public class PolicyQualifierInfo : ASN1Object
	{
		private readonly ASN1ObjectIdentifier policyQualifierId;

		private readonly ASN1Encodable qualifier;

		public PolicyQualifierInfo(ASN1ObjectIdentifier policyQualifierId, ASN1Encodable qualifier)
		{
			this.policyQualifierId = policyQualifierId;
			this.qualifier = qualifier;
		}

		// A CPS pointer qualifier: the URI as an IA5String.
		public PolicyQualifierInfo(string cps)
			: this(PolicyQualifierId.id_qt_cps, new DERIA5String(cps))
		{
		}

		public static PolicyQualifierInfo getInstance(object obj)
		{
			if (obj == null || obj is PolicyQualifierInfo)
			{
				return (PolicyQualifierInfo)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			if (seq.size() != 2)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			return new PolicyQualifierInfo(ASN1ObjectIdentifier.getInstance(seq.getObjectAt(0)), seq.getObjectAt(1));
		}

		public virtual ASN1ObjectIdentifier getPolicyQualifierId()
		{
			return policyQualifierId;
		}

		public virtual ASN1Encodable getQualifier()
		{
			return qualifier;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(new ASN1Encodable[] { policyQualifierId, qualifier });
		}
	}
}
