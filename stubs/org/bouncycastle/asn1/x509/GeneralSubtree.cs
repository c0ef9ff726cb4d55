// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.GeneralSubtree: SEQUENCE { base GeneralName, minimum [0] INTEGER DEFAULT 0, maximum [1] INTEGER OPTIONAL }.
namespace org.bouncycastle.asn1.x509
{
	public class GeneralSubtree : ASN1Object
	{
		private readonly GeneralName @base;

		private readonly ASN1Integer minimum;

		private readonly ASN1Integer maximum;

		public GeneralSubtree(GeneralName @base)
		{
			this.@base = @base;
		}

		private GeneralSubtree(ASN1Sequence seq)
		{
			if (seq.size() < 1 || seq.size() > 3)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			@base = GeneralName.getInstance(seq.getObjectAt(0));
			// More than one tagged element is read in any order, and a repeated tag overwrites the
			// earlier value. BouncyCastle-Java, given three elements, requires [0] and then [1]
			// and throws otherwise.
			for (int i = 1; i < seq.size(); i++)
			{
				ASN1TaggedObject t = ASN1TaggedObject.getInstance(seq.getObjectAt(i));
				switch (t.getTagNo())
				{
					case 0:
						minimum = ASN1Integer.getInstance(t.getBaseUniversal(false, 2));
						break;
					case 1:
						maximum = ASN1Integer.getInstance(t.getBaseUniversal(false, 2));
						break;
					default:
						throw new global::java.lang.IllegalArgumentException("Bad tag number: " + t.getTagNo());
				}
			}
		}

		public static GeneralSubtree getInstance(object obj)
		{
			if (obj == null || obj is GeneralSubtree)
			{
				return (GeneralSubtree)obj;
			}
			return new GeneralSubtree(ASN1Sequence.getInstance(obj));
		}

		public virtual GeneralName getBase()
		{
			return @base;
		}

		public virtual global::java.math.BigInteger getMinimum()
		{
			return minimum == null ? global::java.math.BigInteger.ZERO : minimum.getValue();
		}

		// Null when absent.
		public virtual global::java.math.BigInteger getMaximum()
		{
			return maximum == null ? null : maximum.getValue();
		}

		public override ASN1Primitive toASN1Primitive()
		{
			ASN1EncodableVector v = new ASN1EncodableVector();
			v.add(@base);
			if (minimum != null)
			{
				v.add(new DERTaggedObject(false, 0, minimum));
			}
			if (maximum != null)
			{
				v.add(new DERTaggedObject(false, 1, maximum));
			}
			return new DERSequence(v);
		}
	}
}
