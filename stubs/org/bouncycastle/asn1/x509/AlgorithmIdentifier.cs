// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.AlgorithmIdentifier: SEQUENCE { algorithm OID, parameters OPTIONAL }.
namespace org.bouncycastle.asn1.x509
{
	public class AlgorithmIdentifier : ASN1Object
	{
		private readonly ASN1ObjectIdentifier algorithm;

		private readonly ASN1Encodable parameters;

		public AlgorithmIdentifier(ASN1ObjectIdentifier algorithm)
			: this(algorithm, null)
		{
		}

		public AlgorithmIdentifier(ASN1ObjectIdentifier algorithm, ASN1Encodable parameters)
		{
			this.algorithm = algorithm;
			this.parameters = parameters;
		}

		private AlgorithmIdentifier(ASN1Sequence seq)
		{
			if (seq.size() < 1 || seq.size() > 2)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			algorithm = ASN1ObjectIdentifier.getInstance(seq.getObjectAt(0));
			parameters = seq.size() == 2 ? seq.getObjectAt(1) : null;
		}

		public static AlgorithmIdentifier getInstance(object obj)
		{
			if (obj is AlgorithmIdentifier)
			{
				return (AlgorithmIdentifier)obj;
			}
			return obj == null ? null : new AlgorithmIdentifier(ASN1Sequence.getInstance(obj));
		}

		public virtual ASN1ObjectIdentifier getAlgorithm()
		{
			return algorithm;
		}

		// Null when absent; an explicit NULL comes back as a value, not as null.
		public virtual ASN1Encodable getParameters()
		{
			return parameters;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return parameters == null ? new DERSequence(algorithm) : new DERSequence(new ASN1Encodable[] { algorithm, parameters });
		}
	}
}
