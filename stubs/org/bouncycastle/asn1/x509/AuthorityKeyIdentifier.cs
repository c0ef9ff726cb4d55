// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.AuthorityKeyIdentifier: SEQUENCE { keyIdentifier [0], authorityCertIssuer [1], authorityCertSerialNumber [2] }, each optional.
namespace org.bouncycastle.asn1.x509
{
	public class AuthorityKeyIdentifier : ASN1Object
	{
		private readonly ASN1OctetString keyidentifier;

		private readonly GeneralNames certissuer;

		private readonly ASN1Integer certserno;

		public AuthorityKeyIdentifier(byte[] keyIdentifier)
			: this(keyIdentifier, null, null)
		{
		}

		public AuthorityKeyIdentifier(byte[] keyIdentifier, GeneralNames name, global::java.math.BigInteger serialNumber)
		{
			keyidentifier = keyIdentifier == null ? null : new DEROctetString(keyIdentifier);
			certissuer = name;
			certserno = serialNumber == null ? null : new ASN1Integer(serialNumber);
		}

		private AuthorityKeyIdentifier(ASN1Sequence seq)
		{
			for (int i = 0; i < seq.size(); i++)
			{
				ASN1TaggedObject t = ASN1TaggedObject.getInstance(seq.getObjectAt(i));
				switch (t.getTagNo())
				{
					case 0:
						keyidentifier = ASN1OctetString.getInstance(t.getBaseUniversal(false, 4));
						break;
					case 1:
						certissuer = GeneralNames.getInstance(t.getBaseUniversal(false, 16));
						break;
					case 2:
						certserno = ASN1Integer.getInstance(t.getBaseUniversal(false, 2));
						break;
					default:
						throw new global::java.lang.IllegalArgumentException("illegal tag");
				}
			}
		}

		public static AuthorityKeyIdentifier getInstance(object obj)
		{
			if (obj == null || obj is AuthorityKeyIdentifier)
			{
				return (AuthorityKeyIdentifier)obj;
			}
			return new AuthorityKeyIdentifier(ASN1Sequence.getInstance(obj));
		}

		public virtual byte[] getKeyIdentifier()
		{
			return keyidentifier == null ? null : global::org.bouncycastle.util.Arrays.clone(keyidentifier.getOctets());
		}

		public virtual GeneralNames getAuthorityCertIssuer()
		{
			return certissuer;
		}

		public virtual global::java.math.BigInteger getAuthorityCertSerialNumber()
		{
			return certserno == null ? null : certserno.getValue();
		}

		public override ASN1Primitive toASN1Primitive()
		{
			ASN1EncodableVector v = new ASN1EncodableVector();
			if (keyidentifier != null)
			{
				v.add(new DERTaggedObject(false, 0, keyidentifier));
			}
			if (certissuer != null)
			{
				v.add(new DERTaggedObject(false, 1, certissuer));
			}
			if (certserno != null)
			{
				v.add(new DERTaggedObject(false, 2, certserno));
			}
			return new DERSequence(v);
		}
	}
}
