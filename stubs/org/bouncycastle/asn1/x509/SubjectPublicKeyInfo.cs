// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.SubjectPublicKeyInfo: SEQUENCE { algorithm, subjectPublicKey BIT STRING }.
namespace org.bouncycastle.asn1.x509
{
	public class SubjectPublicKeyInfo : ASN1Object
	{
		private readonly AlgorithmIdentifier algId;

		private readonly ASN1BitString keyData;

		private SubjectPublicKeyInfo(ASN1Sequence seq)
		{
			if (seq.size() != 2)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			algId = AlgorithmIdentifier.getInstance(seq.getObjectAt(0));
			keyData = ASN1BitString.getInstance(seq.getObjectAt(1));
		}

		public static SubjectPublicKeyInfo getInstance(object obj)
		{
			if (obj is SubjectPublicKeyInfo)
			{
				return (SubjectPublicKeyInfo)obj;
			}
			return obj == null ? null : new SubjectPublicKeyInfo(ASN1Sequence.getInstance(obj));
		}

		public virtual AlgorithmIdentifier getAlgorithm()
		{
			return algId;
		}

		public virtual ASN1BitString getPublicKeyData()
		{
			return keyData;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return new DERSequence(new ASN1Encodable[] { algId, keyData });
		}

		// The key bits as a BIT STRING with no unused bits.
		public SubjectPublicKeyInfo(AlgorithmIdentifier algId, byte[] publicKey)
		{
			this.algId = algId;
			keyData = new DERBitString(publicKey);
		}
	}
}
