// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.NameConstraints: SEQUENCE { permittedSubtrees [0] OPTIONAL, excludedSubtrees [1] OPTIONAL }.
namespace org.bouncycastle.asn1.x509
{
	public class NameConstraints : ASN1Object
	{
		private readonly GeneralSubtree[] permitted;

		private readonly GeneralSubtree[] excluded;

		// A null list is left out of the encoding.
		public NameConstraints(GeneralSubtree[] permitted, GeneralSubtree[] excluded)
		{
			this.permitted = permitted == null ? null : (GeneralSubtree[])permitted.Clone();
			this.excluded = excluded == null ? null : (GeneralSubtree[])excluded.Clone();
		}

		public static NameConstraints getInstance(object obj)
		{
			if (obj == null || obj is NameConstraints)
			{
				return (NameConstraints)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			GeneralSubtree[] permitted = null;
			GeneralSubtree[] excluded = null;
			for (int i = 0; i < seq.size(); i++)
			{
				ASN1TaggedObject t = ASN1TaggedObject.getInstance(seq.getObjectAt(i));
				// The body is read as a list of subtrees before the tag number is checked, so an
				// unknown tag with a malformed body fails here. BouncyCastle-Java checks the tag
				// first and throws "Unknown tag encountered".
				ASN1Sequence subtrees = ASN1Sequence.getInstance(t.getBaseUniversal(false, 16));
				GeneralSubtree[] list = new GeneralSubtree[subtrees.size()];
				for (int j = 0; j < list.Length; j++)
				{
					list[j] = GeneralSubtree.getInstance(subtrees.getObjectAt(j));
				}
				switch (t.getTagNo())
				{
					case 0:
						permitted = list;
						break;
					case 1:
						excluded = list;
						break;
					default:
						throw new global::java.lang.IllegalArgumentException("Unknown tag encountered: " + t.getTagNo());
				}
			}
			return new NameConstraints(permitted, excluded);
		}

		public virtual GeneralSubtree[] getPermittedSubtrees()
		{
			return permitted == null ? null : (GeneralSubtree[])permitted.Clone();
		}

		public virtual GeneralSubtree[] getExcludedSubtrees()
		{
			return excluded == null ? null : (GeneralSubtree[])excluded.Clone();
		}

		public override ASN1Primitive toASN1Primitive()
		{
			ASN1EncodableVector v = new ASN1EncodableVector();
			if (permitted != null)
			{
				v.add(new DERTaggedObject(false, 0, new DERSequence(permitted)));
			}
			if (excluded != null)
			{
				v.add(new DERTaggedObject(false, 1, new DERSequence(excluded)));
			}
			return new DERSequence(v);
		}
	}
}
