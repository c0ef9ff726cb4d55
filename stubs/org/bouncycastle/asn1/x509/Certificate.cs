// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.Certificate: SEQUENCE { tbsCertificate, signatureAlgorithm, signatureValue BIT STRING }.
namespace org.bouncycastle.asn1.x509
{
	public class Certificate : ASN1Object
	{
		private readonly ASN1Sequence seq;

		private readonly TBSCertificate tbsCert;

		private readonly AlgorithmIdentifier sigAlgId;

		private readonly ASN1BitString sig;

		private Certificate(ASN1Sequence seq)
		{
			if (seq.size() != 3)
			{
				throw new global::java.lang.IllegalArgumentException("sequence wrong size for a certificate");
			}
			this.seq = seq;
			tbsCert = TBSCertificate.getInstance(seq.getObjectAt(0));
			sigAlgId = AlgorithmIdentifier.getInstance(seq.getObjectAt(1));
			sig = ASN1BitString.getInstance(seq.getObjectAt(2));
		}

		public static Certificate getInstance(object obj)
		{
			if (obj is Certificate)
			{
				return (Certificate)obj;
			}
			return obj == null ? null : new Certificate(ASN1Sequence.getInstance(obj));
		}

		public virtual TBSCertificate getTBSCertificate()
		{
			return tbsCert;
		}

		public virtual ASN1Integer getSerialNumber()
		{
			return tbsCert.getSerialNumber();
		}

		public virtual x500.X500Name getIssuer()
		{
			return tbsCert.getIssuer();
		}

		public virtual AlgorithmIdentifier getSignatureAlgorithm()
		{
			return sigAlgId;
		}

		public virtual ASN1BitString getSignature()
		{
			return sig;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return seq;
		}
	}
}
