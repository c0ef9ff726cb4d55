// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.KeyPurposeId: an extended key usage purpose (RFC 5280 and the RFCs that add purposes).
namespace org.bouncycastle.asn1.x509
{
	public class KeyPurposeId : ASN1Object
	{
		public static readonly KeyPurposeId anyExtendedKeyUsage = new KeyPurposeId(new ASN1ObjectIdentifier("2.5.29.37.0"));

		public static readonly KeyPurposeId id_kp_serverAuth = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.1"));

		public static readonly KeyPurposeId id_kp_clientAuth = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.2"));

		public static readonly KeyPurposeId id_kp_codeSigning = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.3"));

		public static readonly KeyPurposeId id_kp_emailProtection = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.4"));

		public static readonly KeyPurposeId id_kp_timeStamping = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.8"));

		public static readonly KeyPurposeId id_kp_OCSPSigning = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.9"));

		public static readonly KeyPurposeId id_kp_secureShellClient = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.21"));

		public static readonly KeyPurposeId id_kp_secureShellServer = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.22"));

		public static readonly KeyPurposeId id_kp_cmcCA = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.27"));

		public static readonly KeyPurposeId id_kp_cmcRA = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.28"));

		public static readonly KeyPurposeId id_kp_cmcArchive = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.29"));

		public static readonly KeyPurposeId id_kp_cmKGA = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.32"));

		public static readonly KeyPurposeId id_kp_bundleSecurity = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.5.7.3.35"));

		public static readonly KeyPurposeId id_kp_pkinitClientAuth = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.2.3.4"));

		public static readonly KeyPurposeId id_kp_pkinitKdc = new KeyPurposeId(new ASN1ObjectIdentifier("1.3.6.1.5.2.3.5"));

		private readonly ASN1ObjectIdentifier id;

		/// <summary>
		/// There is no getInstance as in BouncyCastle-Java, so only these constants exist as
		/// KeyPurposeId, and a parsed purpose stays an OID.
		/// </summary>
		private KeyPurposeId(ASN1ObjectIdentifier id)
		{
			this.id = id;
		}

		public virtual ASN1ObjectIdentifier toOID()
		{
			return id;
		}

		public override ASN1Primitive toASN1Primitive()
		{
			return id;
		}
	}
}
