// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.pkcs.PrivateKeyInfo: the RFC 5958 OneAsymmetricKey SEQUENCE, kept as parsed.
namespace org.bouncycastle.asn1.pkcs
{
	public class PrivateKeyInfo : ASN1Object
	{
		private readonly ASN1Sequence seq;

		private readonly x509.AlgorithmIdentifier privateKeyAlgorithm;

		private readonly ASN1OctetString privateKey;

		// version, privateKeyAlgorithm, privateKey OCTET STRING, then the optional [0] attributes and [1] publicKey.
		private PrivateKeyInfo(ASN1Sequence seq)
		{
			if (seq.size() < 3 || seq.size() > 5)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			int version = ASN1Integer.getInstance(seq.getObjectAt(0)).getValue().intValue();
			if (version < 0 || version > 1)
			{
				throw new global::java.lang.IllegalArgumentException("invalid version for private key info");
			}
			privateKeyAlgorithm = x509.AlgorithmIdentifier.getInstance(seq.getObjectAt(1));
			privateKey = ASN1OctetString.getInstance(seq.getObjectAt(2));
			// Elements 3 and 4 are kept unchecked here, whereas BouncyCastle-Java rejects tags
			// other than [0] then [1], and rejects [1] under version 0.
			this.seq = seq;
		}

		public static PrivateKeyInfo getInstance(object obj)
		{
			if (obj == null || obj is PrivateKeyInfo)
			{
				return (PrivateKeyInfo)obj;
			}
			return new PrivateKeyInfo(ASN1Sequence.getInstance(obj));
		}

		public virtual x509.AlgorithmIdentifier getPrivateKeyAlgorithm()
		{
			return privateKeyAlgorithm;
		}

		public virtual ASN1OctetString getPrivateKey()
		{
			return privateKey;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return seq;
		}
	}
}
