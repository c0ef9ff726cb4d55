// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.GeneralNames: SEQUENCE OF GeneralName.
namespace org.bouncycastle.asn1.x509
{
	public class GeneralNames : ASN1Object
	{
		private readonly GeneralName[] names;

		public GeneralNames(GeneralName name)
		{
			names = new GeneralName[] { name };
		}

		public GeneralNames(GeneralName[] names)
		{
			this.names = (GeneralName[])names.Clone();
		}

		public static GeneralNames getInstance(object obj)
		{
			if (obj == null || obj is GeneralNames)
			{
				return (GeneralNames)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			GeneralName[] names = new GeneralName[seq.size()];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = GeneralName.getInstance(seq.getObjectAt(i));
			}
			return new GeneralNames(names);
		}

		public virtual GeneralName[] getNames()
		{
			return (GeneralName[])names.Clone();
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(names);
		}
	}
}
