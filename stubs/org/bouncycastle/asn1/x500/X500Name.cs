// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x500.X500Name: a Name, a SEQUENCE of RDN.
namespace org.bouncycastle.asn1.x500
{
	public class X500Name : ASN1Object
	{
		private readonly RDN[] rdns;

		public X500Name(RDN[] rDNs)
		{
			rdns = (RDN[])rDNs.Clone();
		}

		private X500Name(ASN1Sequence seq)
		{
			rdns = new RDN[seq.size()];
			for (int i = 0; i < rdns.Length; i++)
			{
				rdns[i] = RDN.getInstance(seq.getObjectAt(i));
			}
		}

		public static X500Name getInstance(object obj)
		{
			if (obj is X500Name)
			{
				return (X500Name)obj;
			}
			return obj == null ? null : new X500Name(ASN1Sequence.getInstance(obj));
		}

		public virtual RDN[] getRDNs()
		{
			return (RDN[])rdns.Clone();
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(rdns);
		}
	}
}
