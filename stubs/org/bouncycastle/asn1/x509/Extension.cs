// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x509.Extension: SEQUENCE { extnID, critical BOOLEAN DEFAULT FALSE, extnValue OCTET STRING }, and the RFC 5280 extension identifiers.
namespace org.bouncycastle.asn1.x509
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class Extension : ASN1Object
	{
		/// <summary>
		/// Only part of the list of identifiers in BouncyCastle-Java's Extension is here. Others,
		/// such as reasonCode and cRLNumber, have no field in this stub.
		/// </summary>
		public static readonly ASN1ObjectIdentifier subjectDirectoryAttributes = new ASN1ObjectIdentifier("2.5.29.9");

		public static readonly ASN1ObjectIdentifier subjectKeyIdentifier = new ASN1ObjectIdentifier("2.5.29.14");

		public static readonly ASN1ObjectIdentifier keyUsage = new ASN1ObjectIdentifier("2.5.29.15");

		public static readonly ASN1ObjectIdentifier subjectAlternativeName = new ASN1ObjectIdentifier("2.5.29.17");

		public static readonly ASN1ObjectIdentifier issuerAlternativeName = new ASN1ObjectIdentifier("2.5.29.18");

		public static readonly ASN1ObjectIdentifier basicConstraints = new ASN1ObjectIdentifier("2.5.29.19");

		public static readonly ASN1ObjectIdentifier nameConstraints = new ASN1ObjectIdentifier("2.5.29.30");

		public static readonly ASN1ObjectIdentifier cRLDistributionPoints = new ASN1ObjectIdentifier("2.5.29.31");

		public static readonly ASN1ObjectIdentifier certificatePolicies = new ASN1ObjectIdentifier("2.5.29.32");

		public static readonly ASN1ObjectIdentifier policyMappings = new ASN1ObjectIdentifier("2.5.29.33");

		public static readonly ASN1ObjectIdentifier authorityKeyIdentifier = new ASN1ObjectIdentifier("2.5.29.35");

		public static readonly ASN1ObjectIdentifier policyConstraints = new ASN1ObjectIdentifier("2.5.29.36");

		public static readonly ASN1ObjectIdentifier extendedKeyUsage = new ASN1ObjectIdentifier("2.5.29.37");

		public static readonly ASN1ObjectIdentifier freshestCRL = new ASN1ObjectIdentifier("2.5.29.46");

		public static readonly ASN1ObjectIdentifier inhibitAnyPolicy = new ASN1ObjectIdentifier("2.5.29.54");

		public static readonly ASN1ObjectIdentifier authorityInfoAccess = new ASN1ObjectIdentifier("1.3.6.1.5.5.7.1.1");

		public static readonly ASN1ObjectIdentifier subjectInfoAccess = new ASN1ObjectIdentifier("1.3.6.1.5.5.7.1.11");

		private readonly ASN1ObjectIdentifier extnId;

		private readonly bool critical;

		private readonly ASN1OctetString value;

		public Extension(ASN1ObjectIdentifier extnId, bool critical, byte[] value)
			: this(extnId, critical, new DEROctetString(value))
		{
		}

		public Extension(ASN1ObjectIdentifier extnId, bool critical, ASN1OctetString value)
		{
			this.extnId = extnId;
			this.critical = critical;
			this.value = value;
		}

		private Extension(ASN1Sequence seq)
		{
			if (seq.size() != 2 && seq.size() != 3)
			{
				throw new global::java.lang.IllegalArgumentException("Bad sequence size: " + seq.size());
			}
			extnId = ASN1ObjectIdentifier.getInstance(seq.getObjectAt(0));
			if (seq.size() == 3)
			{
				if (!(seq.getObjectAt(1).toASN1Primitive().toBouncyCastle() is Bc.DerBoolean flag))
				{
					throw new global::java.lang.IllegalArgumentException("illegal object in getInstance: critical is not a BOOLEAN");
				}
				critical = flag.IsTrue;
			}
			value = ASN1OctetString.getInstance(seq.getObjectAt(seq.size() - 1));
		}

		public static Extension getInstance(object obj)
		{
			if (obj is Extension)
			{
				return (Extension)obj;
			}
			return obj == null ? null : new Extension(ASN1Sequence.getInstance(obj));
		}

		public virtual ASN1ObjectIdentifier getExtnId()
		{
			return extnId;
		}

		public virtual bool isCritical()
		{
			return critical;
		}

		public virtual ASN1OctetString getExtnValue()
		{
			return value;
		}

		// DER leaves the critical flag out when it is FALSE, its default.
		public override ASN1Primitive toASN1Primitive()
		{
			return critical ? new DERSequence(new ASN1Encodable[] { extnId, ASN1Primitive.fromBouncyCastle(Bc.DerBoolean.True), value }) : new DERSequence(new ASN1Encodable[] { extnId, value });
		}
	}
}
