// Stand-in for BouncyCastle-Java's org.bouncycastle.cert.X509CertificateHolder: a parsed X.509 certificate and its fields.
namespace org.bouncycastle.cert
{
	using Certificate = global::org.bouncycastle.asn1.x509.Certificate;

	public class X509CertificateHolder : global::java.lang.Object
	{
		private readonly Certificate x509Certificate;

		public X509CertificateHolder(byte[] certEncoding)
			: this(parseBytes(certEncoding))
		{
		}

		public X509CertificateHolder(Certificate x509Certificate)
		{
			// A null certificate is stored here and fails only when a getter first uses it, while
			// BouncyCastle's constructor reads the extensions at once and so throws.
			this.x509Certificate = x509Certificate;
		}

		private static Certificate parseBytes(byte[] certEncoding)
		{
			try
			{
				return Certificate.getInstance(global::org.bouncycastle.asn1.ASN1Primitive.fromByteArray(certEncoding));
			}
			catch (global::java.lang.IllegalArgumentException e)
			{
				throw new CertIOException("malformed data: " + e.getMessage(), e);
			}
			catch (global::java.io.IOException e)
			{
				throw new CertIOException("malformed data: " + e.getMessage(), e);
			}
		}

		public virtual global::java.math.BigInteger getSerialNumber()
		{
			return x509Certificate.getSerialNumber().getValue();
		}

		public virtual global::org.bouncycastle.asn1.x500.X500Name getIssuer()
		{
			return x509Certificate.getIssuer();
		}

		public virtual global::org.bouncycastle.asn1.x509.AlgorithmIdentifier getSignatureAlgorithm()
		{
			return x509Certificate.getSignatureAlgorithm();
		}

		// The signatureValue bits as bytes; pad bits other than zero throw IllegalStateException.
		public virtual byte[] getSignature()
		{
			return x509Certificate.getSignature().getOctets();
		}

		public virtual global::org.bouncycastle.asn1.x509.TBSCertificate getTBSCertificate()
		{
			return x509Certificate.getTBSCertificate();
		}

		public virtual Certificate toASN1Structure()
		{
			return x509Certificate;
		}

		public virtual byte[] getEncoded()
		{
			return x509Certificate.getEncoded();
		}

		public override bool equals(object o)
		{
			return o == this || (o is X509CertificateHolder other && x509Certificate.equals(other.x509Certificate));
		}

		public override int hashCode()
		{
			return x509Certificate.hashCode();
		}
	}
}
