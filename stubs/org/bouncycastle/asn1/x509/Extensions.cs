// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.Extensions: SEQUENCE OF Extension, in order, each extnID at most once.
namespace org.bouncycastle.asn1.x509
{
	public class Extensions : ASN1Object
	{
		private readonly Extension[] extensions;

		public Extensions(Extension[] extensions)
		{
			for (int i = 0; i < extensions.Length; i++)
			{
				for (int j = 0; j < i; j++)
				{
					if (extensions[j].getExtnId().equals(extensions[i].getExtnId()))
					{
						throw new global::java.lang.IllegalArgumentException("repeated extension found: " + extensions[i].getExtnId());
					}
				}
			}
			this.extensions = (Extension[])extensions.Clone();
		}

		private Extensions(ASN1Sequence seq)
			: this(parse(seq))
		{
		}

		private static Extension[] parse(ASN1Sequence seq)
		{
			Extension[] result = new Extension[seq.size()];
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = Extension.getInstance(seq.getObjectAt(i));
			}
			return result;
		}

		public static Extensions getInstance(object obj)
		{
			if (obj is Extensions)
			{
				return (Extensions)obj;
			}
			return obj == null ? null : new Extensions(ASN1Sequence.getInstance(obj));
		}

		// The extension with this extnID, or null.
		public virtual Extension getExtension(ASN1ObjectIdentifier oid)
		{
			foreach (Extension e in extensions)
			{
				if (e.getExtnId().equals(oid))
				{
					return e;
				}
			}
			return null;
		}

		// In the order of the encoding.
		public virtual ASN1ObjectIdentifier[] getExtensionOIDs()
		{
			ASN1ObjectIdentifier[] oids = new ASN1ObjectIdentifier[extensions.Length];
			for (int i = 0; i < oids.Length; i++)
			{
				oids[i] = extensions[i].getExtnId();
			}
			return oids;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(extensions);
		}
	}
}
