// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.pkcs.CertificationRequestInfo: the RFC 2986 SEQUENCE { version, subject, subjectPKInfo, attributes [0] IMPLICIT SET }.
namespace org.bouncycastle.asn1.pkcs
{
	public class CertificationRequestInfo : ASN1Object
	{
		private readonly ASN1Integer version;

		private readonly x500.X500Name subject;

		private readonly x509.SubjectPublicKeyInfo subjectPKInfo;

		private readonly ASN1Set attributes;

		// Version 0 (v1).
		public CertificationRequestInfo(x500.X500Name subject, x509.SubjectPublicKeyInfo pkInfo, ASN1Set attributes)
		{
			if (subject == null || pkInfo == null)
			{
				throw new global::java.lang.IllegalArgumentException("Not all mandatory fields set in CertificationRequestInfo generator.");
			}
			version = new ASN1Integer(0L);
			this.subject = subject;
			subjectPKInfo = pkInfo;
			// Neither constructor here checks the attributes, whereas BouncyCastle-Java throws
			// when a challengePassword attribute does not hold exactly one value.
			this.attributes = attributes;
		}

		private CertificationRequestInfo(ASN1Sequence seq)
		{
			if (seq.size() < 3 || seq.size() > 4)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			version = ASN1Integer.getInstance(seq.getObjectAt(0));
			subject = x500.X500Name.getInstance(seq.getObjectAt(1));
			subjectPKInfo = x509.SubjectPublicKeyInfo.getInstance(seq.getObjectAt(2));
			if (seq.size() > 3)
			{
				ASN1TaggedObject t = ASN1TaggedObject.getInstance(seq.getObjectAt(3));
				if (t.getTagNo() != 0)
				{
					throw new global::java.lang.IllegalArgumentException("attributes must be [0] IMPLICIT");
				}
				attributes = ASN1Set.getInstance(t.getBaseUniversal(false, 17));
			}
		}

		public static CertificationRequestInfo getInstance(object obj)
		{
			if (obj == null || obj is CertificationRequestInfo)
			{
				return (CertificationRequestInfo)obj;
			}
			return new CertificationRequestInfo(ASN1Sequence.getInstance(obj));
		}

		public virtual ASN1Integer getVersion()
		{
			return version;
		}

		public virtual x500.X500Name getSubject()
		{
			return subject;
		}

		public virtual x509.SubjectPublicKeyInfo getSubjectPublicKeyInfo()
		{
			return subjectPKInfo;
		}

		// Null when absent.
		public virtual ASN1Set getAttributes()
		{
			return attributes;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			ASN1EncodableVector v = new ASN1EncodableVector();
			v.add(version);
			v.add(subject);
			v.add(subjectPKInfo);
			if (attributes != null)
			{
				v.add(new DERTaggedObject(false, 0, attributes));
			}
			return new DERSequence(v);
		}
	}
}
