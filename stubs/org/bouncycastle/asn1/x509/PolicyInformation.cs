// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.PolicyInformation: SEQUENCE { policyIdentifier, policyQualifiers SEQUENCE OF PolicyQualifierInfo OPTIONAL }.
namespace org.bouncycastle.asn1.x509
{
	public class PolicyInformation : ASN1Object
	{
		private readonly ASN1ObjectIdentifier policyIdentifier;

		private readonly ASN1Sequence policyQualifiers;

		public PolicyInformation(ASN1ObjectIdentifier policyIdentifier)
			: this(policyIdentifier, null)
		{
		}

		public PolicyInformation(ASN1ObjectIdentifier policyIdentifier, ASN1Sequence policyQualifiers)
		{
			this.policyIdentifier = policyIdentifier;
			this.policyQualifiers = policyQualifiers;
		}

		public static PolicyInformation getInstance(object obj)
		{
			if (obj == null || obj is PolicyInformation)
			{
				return (PolicyInformation)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			if (seq.size() < 1 || seq.size() > 2)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			return new PolicyInformation(ASN1ObjectIdentifier.getInstance(seq.getObjectAt(0)), seq.size() > 1 ? ASN1Sequence.getInstance(seq.getObjectAt(1)) : null);
		}

		public virtual ASN1ObjectIdentifier getPolicyIdentifier()
		{
			return policyIdentifier;
		}

		// Null when absent.
		public virtual ASN1Sequence getPolicyQualifiers()
		{
			return policyQualifiers;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return policyQualifiers == null ? new DERSequence(policyIdentifier) : new DERSequence(new ASN1Encodable[] { policyIdentifier, policyQualifiers });
		}
	}
}
