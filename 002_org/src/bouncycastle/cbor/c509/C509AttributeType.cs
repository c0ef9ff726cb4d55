/*
 * Keeps a two-way static registry between integer codes and X.500 attribute OIDs taken from
 * BCStyle. The static constructor creates both maps and then fills them through register. getOID
 * looks up a code and getValue looks up an OID, each returning null when the key was never
 * registered. register refuses to reuse a code or an OID, so each code maps to exactly one OID and
 * back. isAlwaysIA5String is a separate check on codes alone.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using java.io;
using java.lang;
using java.util;

namespace org.bouncycastle.cbor.c509
{
	[global::IKVM.Attributes.SourceFile("org/bouncycastle/cbor/c509/C509AttributeType.java")]
	public sealed class C509AttributeType : java.lang.Object
	{
		[Signature("Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;")]
		private static readonly global::java.util.Map codeToOid;

		[Signature("Ljava/util/Map<Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/Integer;>;")]
		private static readonly global::java.util.Map oidToCode;

		public const int EMAIL_ADDRESS = 0;

		public const int COMMON_NAME = 1;

		public const int SURNAME = 2;

		public const int SERIAL_NUMBER = 3;

		public const int COUNTRY = 4;

		public const int LOCALITY = 5;

		public const int STATE_OR_PROVINCE = 6;

		public const int STREET_ADDRESS = 7;

		public const int ORGANIZATION = 8;

		public const int ORGANIZATIONAL_UNIT = 9;

		public const int TITLE = 10;

		public const int BUSINESS_CATEGORY = 11;

		public const int POSTAL_CODE = 12;

		public const int GIVEN_NAME = 13;

		public const int INITIALS = 14;

		public const int GENERATION_QUALIFIER = 15;

		public const int DN_QUALIFIER = 16;

		public const int PSEUDONYM = 17;

		public const int ORGANIZATION_IDENTIFIER = 18;

		public const int JURISDICTION_LOCALITY_NAME = 19;

		public const int JURISDICTION_STATE_OR_PROVINCE = 20;

		public const int JURISDICTION_COUNTRY_NAME = 21;

		public const int DOMAIN_COMPONENT = 22;

		/// <summary>
		/// Numbering jumps from 22 to 25, so no constant or registry entry exists for 23 or 24.
		/// </summary>
		public const int NAME = 25;

		public const int TELEPHONE_NUMBER = 26;

		public const int DMD_NAME = 27;

		public const int UID = 28;

		public const int UNSTRUCTURED_NAME = 29;

		public const int UNSTRUCTURED_ADDRESS = 30;

		/// <summary>
		/// Both maps must already exist, since this writes to them directly; it is called only from
		/// the static constructor.
		/// </summary>
		private static void register(int code, global::org.bouncycastle.asn1.ASN1ObjectIdentifier oid)
		{
			// Boxing through Integers.valueOf gives the same Integer key type that getOID later
			// uses for lookup, so HashMap equality finds the entry.
			global::java.lang.Integer key = global::org.bouncycastle.util.Integers.valueOf(code);
			// A non-null result from put means the key was already present, and the old entry has
			// by then been replaced. Because of the short-circuit ||, a repeated code skips the
			// reverse put entirely. The message names only the code, even when the repeated item
			// is the OID.
			if (C509AttributeType.codeToOid.put(key, oid) != null || C509AttributeType.oidToCode.put(oid, key) != null)
			{
				string message = new java.lang.StringBuilder().append("duplicate registry entry: ").append(code).toString();
				throw new IllegalStateException(message);
			}
		}

		public static global::org.bouncycastle.asn1.ASN1ObjectIdentifier getOID(int code)
		{
			// Unknown codes give null. For example, getOID(23) returns null because 23 is never
			// registered, while getOID(1) returns BCStyle.CN.
			return (global::org.bouncycastle.asn1.ASN1ObjectIdentifier)C509AttributeType.codeToOid.get(global::org.bouncycastle.util.Integers.valueOf(code));
		}

		public static global::java.lang.Integer getValue(global::org.bouncycastle.asn1.ASN1ObjectIdentifier oid)
		{
			// Reverse lookup by OID equality. Any OID outside the registered set yields null, not
			// an exception.
			return (global::java.lang.Integer)C509AttributeType.oidToCode.get(oid);
		}

		public static bool isAlwaysIA5String(int code)
		{
			// The literal 0 is the EMAIL_ADDRESS code, so only codes 0 and 22 return true. Any
			// other value, registered or not, returns false.
			return code == 0 || code == C509AttributeType.DOMAIN_COMPONENT;
		}

		/// <summary>
		/// The private constructor blocks instances; every member is static.
		/// </summary>
		private C509AttributeType()
		{
		}

		/// <summary>
		/// Maps are created before the first register call, which needs them. A duplicate raised
		/// here aborts type initialization, so the whole class becomes unusable.
		/// </summary>
		static C509AttributeType()
		{
			C509AttributeType.codeToOid = new global::java.util.HashMap();
			C509AttributeType.oidToCode = new global::java.util.HashMap();
			C509AttributeType.register(0, org.bouncycastle.asn1.x500.style.BCStyle.EmailAddress);
			C509AttributeType.register(1, org.bouncycastle.asn1.x500.style.BCStyle.CN);
			C509AttributeType.register(2, org.bouncycastle.asn1.x500.style.BCStyle.SURNAME);
			C509AttributeType.register(3, org.bouncycastle.asn1.x500.style.BCStyle.SERIALNUMBER);
			C509AttributeType.register(4, org.bouncycastle.asn1.x500.style.BCStyle.C);
			C509AttributeType.register(5, org.bouncycastle.asn1.x500.style.BCStyle.L);
			C509AttributeType.register(6, org.bouncycastle.asn1.x500.style.BCStyle.ST);
			C509AttributeType.register(7, org.bouncycastle.asn1.x500.style.BCStyle.STREET);
			C509AttributeType.register(8, org.bouncycastle.asn1.x500.style.BCStyle.O);
			C509AttributeType.register(9, org.bouncycastle.asn1.x500.style.BCStyle.OU);
			C509AttributeType.register(10, org.bouncycastle.asn1.x500.style.BCStyle.T);
			C509AttributeType.register(11, org.bouncycastle.asn1.x500.style.BCStyle.BUSINESS_CATEGORY);
			C509AttributeType.register(12, org.bouncycastle.asn1.x500.style.BCStyle.POSTAL_CODE);
			C509AttributeType.register(13, org.bouncycastle.asn1.x500.style.BCStyle.GIVENNAME);
			C509AttributeType.register(14, org.bouncycastle.asn1.x500.style.BCStyle.INITIALS);
			C509AttributeType.register(15, org.bouncycastle.asn1.x500.style.BCStyle.GENERATION);
			C509AttributeType.register(16, org.bouncycastle.asn1.x500.style.BCStyle.DN_QUALIFIER);
			C509AttributeType.register(17, org.bouncycastle.asn1.x500.style.BCStyle.PSEUDONYM);
			C509AttributeType.register(18, org.bouncycastle.asn1.x500.style.BCStyle.ORGANIZATION_IDENTIFIER);
			C509AttributeType.register(19, org.bouncycastle.asn1.x500.style.BCStyle.JURISDICTION_L);
			C509AttributeType.register(20, org.bouncycastle.asn1.x500.style.BCStyle.JURISDICTION_ST);
			C509AttributeType.register(21, org.bouncycastle.asn1.x500.style.BCStyle.JURISDICTION_C);
			C509AttributeType.register(22, org.bouncycastle.asn1.x500.style.BCStyle.DC);
			C509AttributeType.register(25, org.bouncycastle.asn1.x500.style.BCStyle.NAME);
			C509AttributeType.register(26, org.bouncycastle.asn1.x500.style.BCStyle.TELEPHONE_NUMBER);
			C509AttributeType.register(27, org.bouncycastle.asn1.x500.style.BCStyle.DMD_NAME);
			C509AttributeType.register(28, org.bouncycastle.asn1.x500.style.BCStyle.UID);
			C509AttributeType.register(29, org.bouncycastle.asn1.x500.style.BCStyle.UnstructuredName);
			C509AttributeType.register(30, org.bouncycastle.asn1.x500.style.BCStyle.UnstructuredAddress);
		}
	}
}
