// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.CRLDistPoint: SEQUENCE OF DistributionPoint.
namespace org.bouncycastle.asn1.x509
{
	public class CRLDistPoint : ASN1Object
	{
		private readonly DistributionPoint[] points;

		public CRLDistPoint(DistributionPoint[] points)
		{
			this.points = (DistributionPoint[])points.Clone();
		}

		public static CRLDistPoint getInstance(object obj)
		{
			if (obj == null || obj is CRLDistPoint)
			{
				return (CRLDistPoint)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			DistributionPoint[] points = new DistributionPoint[seq.size()];
			for (int i = 0; i < points.Length; i++)
			{
				points[i] = DistributionPoint.getInstance(seq.getObjectAt(i));
			}
			return new CRLDistPoint(points);
		}

		public virtual DistributionPoint[] getDistributionPoints()
		{
			return (DistributionPoint[])points.Clone();
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(points);
		}
	}
}
