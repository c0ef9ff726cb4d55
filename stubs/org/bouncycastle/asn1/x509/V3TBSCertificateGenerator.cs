// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.V3TBSCertificateGenerator: assembles a version 3 TBSCertificate from its fields.
namespace org.bouncycastle.asn1.x509
{
	public class V3TBSCertificateGenerator : global::java.lang.Object
	{
		private ASN1Integer serialNumber;

		private AlgorithmIdentifier signature;

		private x500.X500Name issuer;

		private Time startDate;

		private Time endDate;

		private x500.X500Name subject;

		private SubjectPublicKeyInfo subjectPublicKeyInfo;

		private Extensions extensions;

		public virtual void setSerialNumber(ASN1Integer serialNumber)
		{
			this.serialNumber = serialNumber;
		}

		public virtual void setSignature(AlgorithmIdentifier signature)
		{
			this.signature = signature;
		}

		public virtual void setIssuer(x500.X500Name issuer)
		{
			this.issuer = issuer;
		}

		public virtual void setStartDate(Time startDate)
		{
			this.startDate = startDate;
		}

		public virtual void setEndDate(Time endDate)
		{
			this.endDate = endDate;
		}

		public virtual void setSubject(x500.X500Name subject)
		{
			this.subject = subject;
		}

		public virtual void setSubjectPublicKeyInfo(SubjectPublicKeyInfo subjectPublicKeyInfo)
		{
			this.subjectPublicKeyInfo = subjectPublicKeyInfo;
		}

		public virtual void setExtensions(Extensions extensions)
		{
			this.extensions = extensions;
		}

		// [0] EXPLICIT version 2 (v3), serialNumber, signature, issuer, validity, subject, subjectPublicKeyInfo and, when
		// set, [3] EXPLICIT extensions.
		public virtual TBSCertificate generateTBSCertificate()
		{
			// A null subject always throws here. BouncyCastle-Java accepts a null subject when the
			// extensions hold a critical subject alternative name, and then writes an empty
			// subject.
			if (serialNumber == null || signature == null || issuer == null || startDate == null || endDate == null || subject == null || subjectPublicKeyInfo == null)
			{
				throw new global::java.lang.IllegalStateException("not all mandatory fields set in V3 TBScertificate generator");
			}
			ASN1EncodableVector v = new ASN1EncodableVector();
			v.add(new DERTaggedObject(true, 0, new ASN1Integer(2L)));
			v.add(serialNumber);
			v.add(signature);
			v.add(issuer);
			v.add(new DERSequence(new ASN1Encodable[] { startDate, endDate }));
			v.add(subject);
			v.add(subjectPublicKeyInfo);
			if (extensions != null)
			{
				v.add(new DERTaggedObject(true, 3, extensions));
			}
			return TBSCertificate.getInstance(new DERSequence(v));
		}
	}
}
