// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.TBSCertificate: the signed part of an X.509 certificate, kept as parsed.
namespace org.bouncycastle.asn1.x509
{
	public class TBSCertificate : ASN1Object
	{
		private readonly ASN1Sequence seq;

		private readonly ASN1Integer serialNumber;

		private readonly x500.X500Name issuer;

		// [0] version (absent means v1), serialNumber, signature, issuer, validity, subject, subjectPublicKeyInfo, then the
		// optional unique IDs and [3] extensions.
		private TBSCertificate(ASN1Sequence seq)
		{
			int start = seq.size() > 0 && seq.getObjectAt(0).toASN1Primitive() is ASN1TaggedObject t && t.getTagNo() == 0 ? 1 : 0;
			if (seq.size() < start + 6 || seq.size() > start + 9)
			{
				throw new global::java.lang.IllegalArgumentException("sequence wrong size for a certificate");
			}
			this.seq = seq;
			serialNumber = ASN1Integer.getInstance(seq.getObjectAt(start));
			AlgorithmIdentifier.getInstance(seq.getObjectAt(start + 1));
			issuer = x500.X500Name.getInstance(seq.getObjectAt(start + 2));
			ASN1Sequence.getInstance(seq.getObjectAt(start + 3));
			x500.X500Name.getInstance(seq.getObjectAt(start + 4));
			SubjectPublicKeyInfo.getInstance(seq.getObjectAt(start + 5));
		}

		public static TBSCertificate getInstance(object obj)
		{
			if (obj is TBSCertificate)
			{
				return (TBSCertificate)obj;
			}
			return obj == null ? null : new TBSCertificate(ASN1Sequence.getInstance(obj));
		}

		public virtual ASN1Integer getSerialNumber()
		{
			return serialNumber;
		}

		public virtual x500.X500Name getIssuer()
		{
			return issuer;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return seq;
		}
	}
}
