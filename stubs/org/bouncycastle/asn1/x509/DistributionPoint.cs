// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.DistributionPoint: SEQUENCE { distributionPoint [0], reasons [1], cRLIssuer [2] }, each optional.
namespace org.bouncycastle.asn1.x509
{
	public class DistributionPoint : ASN1Object
	{
		private readonly DistributionPointName distributionPoint;

		private readonly ReasonFlags reasons;

		private readonly GeneralNames cRLIssuer;

		public DistributionPoint(DistributionPointName distributionPoint, ReasonFlags reasons, GeneralNames cRLIssuer)
		{
			this.distributionPoint = distributionPoint;
			this.reasons = reasons;
			this.cRLIssuer = cRLIssuer;
		}

		public static DistributionPoint getInstance(object obj)
		{
			if (obj == null || obj is DistributionPoint)
			{
				return (DistributionPoint)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			DistributionPointName name = null;
			ReasonFlags reasons = null;
			GeneralNames issuer = null;
			for (int i = 0; i < seq.size(); i++)
			{
				ASN1TaggedObject t = ASN1TaggedObject.getInstance(seq.getObjectAt(i));
				switch (t.getTagNo())
				{
					case 0:
						name = DistributionPointName.getInstance(t.getExplicitBaseObject());
						break;
					case 1:
						reasons = new ReasonFlags(ASN1BitString.getInstance(t.getBaseUniversal(false, 3)));
						break;
					case 2:
						issuer = GeneralNames.getInstance(t.getBaseUniversal(false, 16));
						break;
					default:
						throw new global::java.lang.IllegalArgumentException("Unknown tag encountered in structure: " + t.getTagNo());
				}
			}
			return new DistributionPoint(name, reasons, issuer);
		}

		public virtual DistributionPointName getDistributionPoint()
		{
			return distributionPoint;
		}

		public virtual ReasonFlags getReasons()
		{
			return reasons;
		}

		public virtual GeneralNames getCRLIssuer()
		{
			return cRLIssuer;
		}

		// distributionPoint is explicitly tagged (DistributionPointName is a CHOICE); the others implicitly.
		public override ASN1Primitive toASN1Primitive()
		{
			ASN1EncodableVector v = new ASN1EncodableVector();
			if (distributionPoint != null)
			{
				v.add(new DERTaggedObject(true, 0, distributionPoint));
			}
			if (reasons != null)
			{
				v.add(new DERTaggedObject(false, 1, reasons));
			}
			if (cRLIssuer != null)
			{
				v.add(new DERTaggedObject(false, 2, cRLIssuer));
			}
			return new DERSequence(v);
		}
	}
}
