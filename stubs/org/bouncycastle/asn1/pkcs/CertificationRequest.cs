// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.pkcs.CertificationRequest: the RFC 2986 SEQUENCE { certificationRequestInfo, signatureAlgorithm, signature BIT STRING }.
namespace org.bouncycastle.asn1.pkcs
{
	public class CertificationRequest : ASN1Object
	{
		private readonly CertificationRequestInfo reqInfo;

		private readonly x509.AlgorithmIdentifier sigAlgId;

		private readonly ASN1BitString sigBits;

		public CertificationRequest(CertificationRequestInfo requestInfo, x509.AlgorithmIdentifier algorithm, ASN1BitString signature)
		{
			reqInfo = requestInfo;
			sigAlgId = algorithm;
			sigBits = signature;
		}

		public static CertificationRequest getInstance(object obj)
		{
			if (obj == null || obj is CertificationRequest)
			{
				return (CertificationRequest)obj;
			}
			ASN1Sequence seq = ASN1Sequence.getInstance(obj);
			if (seq.size() != 3)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			return new CertificationRequest(CertificationRequestInfo.getInstance(seq.getObjectAt(0)), x509.AlgorithmIdentifier.getInstance(seq.getObjectAt(1)), ASN1BitString.getInstance(seq.getObjectAt(2)));
		}

		public virtual CertificationRequestInfo getCertificationRequestInfo()
		{
			return reqInfo;
		}

		public virtual x509.AlgorithmIdentifier getSignatureAlgorithm()
		{
			return sigAlgId;
		}

		public virtual ASN1BitString getSignature()
		{
			return sigBits;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(new ASN1Encodable[] { reqInfo, sigAlgId, sigBits });
		}
	}
}
