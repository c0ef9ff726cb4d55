// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x500.style.BCStyle: the attribute-type object identifiers of X.520, PKCS #9, RFC 4519 and the CA/B EV jurisdiction fields.
namespace org.bouncycastle.asn1.x500.style
{
	/// <summary>
	/// Only the identifier fields are kept. As a static class this stub has no INSTANCE object and
	/// cannot be used as a name style, unlike the library's BCStyle, which implements
	/// X500NameStyle.
	/// </summary>
	public static class BCStyle
	{
		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier CN = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.3");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier SURNAME = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.4");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier SERIALNUMBER = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.5");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier C = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.6");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier L = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.7");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier ST = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.8");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier STREET = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.9");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier O = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.10");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier OU = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.11");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier T = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.12");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier BUSINESS_CATEGORY = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.15");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier POSTAL_CODE = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.17");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier TELEPHONE_NUMBER = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.20");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier NAME = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.41");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier GIVENNAME = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.42");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier INITIALS = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.43");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier GENERATION = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.44");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier DN_QUALIFIER = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.46");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier DMD_NAME = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.54");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier PSEUDONYM = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.65");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier ORGANIZATION_IDENTIFIER = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("2.5.4.97");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier EmailAddress = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier UnstructuredName = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.2");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier UnstructuredAddress = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.2.840.113549.1.9.8");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier JURISDICTION_L = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.4.1.311.60.2.1.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier JURISDICTION_ST = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.4.1.311.60.2.1.2");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier JURISDICTION_C = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("1.3.6.1.4.1.311.60.2.1.3");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier UID = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("0.9.2342.19200300.100.1.1");

		public static readonly global::org.bouncycastle.asn1.ASN1ObjectIdentifier DC = new global::org.bouncycastle.asn1.ASN1ObjectIdentifier("0.9.2342.19200300.100.1.25");
	}
}
