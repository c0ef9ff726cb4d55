/*
 * Two-way registry between small integer extension codes and extension OIDs, built once in the
 * static constructor and read through getValue and getOID. Each register call adds a pair to both
 * hash maps, and a duplicate code or OID stops initialization, so the two maps stay exact
 * inverses. Lookups return null for anything not registered, and readExtensionsTemplate relies on
 * this to reject unknown codes. The class cannot be instantiated.
 */
using System;
using IKVM.Attributes;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.ocsp;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor.c509
{
  [SourceFile(null)]
  public sealed class C509ExtensionType : global::java.lang.Object
  {
    public const int SUBJECT_KEY_IDENTIFIER = 1;
    public const int KEY_USAGE = 2;
    public const int SUBJECT_ALT_NAME = 3;
    public const int BASIC_CONSTRAINTS = 4;
    public const int CRL_DISTRIBUTION_POINTS = 5;
    public const int CERTIFICATE_POLICIES = 6;
    public const int AUTHORITY_KEY_IDENTIFIER = 7;
    public const int EXTENDED_KEY_USAGE = 8;
    public const int AUTHORITY_INFO_ACCESS = 9;
    public const int SUBJECT_DIRECTORY_ATTRIBUTES = 24;
    public const int ISSUER_ALT_NAME = 25;
    public const int NAME_CONSTRAINTS = 26;
    public const int POLICY_MAPPINGS = 27;
    public const int POLICY_CONSTRAINTS = 28;
    public const int FRESHEST_CRL = 29;
    public const int INHIBIT_ANY_POLICY = 30;
    public const int SUBJECT_INFO_ACCESS = 31;
    public const int IP_ADDR_BLOCKS = 32;
    public const int AS_IDENTIFIERS = 33;
    public const int IP_ADDR_BLOCKS_V2 = 34;
    public const int AS_IDENTIFIERS_V2 = 35;
    public const int OCSP_NO_CHECK = 36;
    public const int TLS_FEATURES = 38;
    /// <summary>
    /// Keys are boxed with Integers.valueOf; Integer keys compare by value, so any boxed instance
    /// of the same number finds the entry.
    /// </summary>
    [Signature("Ljava/util/Map<Ljava/lang/Integer;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;>;")]
    private static readonly java.util.Map codeToOid;
    [Signature("Ljava/util/Map<Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/Integer;>;")]
    private static readonly java.util.Map oidToCode;

    static C509ExtensionType()
    {
      // Both maps must exist before the first register call, since register writes to both.
      C509ExtensionType.codeToOid = (java.util.Map) new java.util.HashMap();
      C509ExtensionType.oidToCode = (java.util.Map) new java.util.HashMap();
      C509ExtensionType.register(1, Extension.subjectKeyIdentifier);
      C509ExtensionType.register(2, Extension.keyUsage);
      C509ExtensionType.register(3, Extension.subjectAlternativeName);
      C509ExtensionType.register(4, Extension.basicConstraints);
      C509ExtensionType.register(5, Extension.cRLDistributionPoints);
      C509ExtensionType.register(6, Extension.certificatePolicies);
      C509ExtensionType.register(7, Extension.authorityKeyIdentifier);
      C509ExtensionType.register(8, Extension.extendedKeyUsage);
      C509ExtensionType.register(9, Extension.authorityInfoAccess);
      C509ExtensionType.register(24, Extension.subjectDirectoryAttributes);
      C509ExtensionType.register(25, Extension.issuerAlternativeName);
      C509ExtensionType.register(26, Extension.nameConstraints);
      C509ExtensionType.register(27, Extension.policyMappings);
      C509ExtensionType.register(28, Extension.policyConstraints);
      C509ExtensionType.register(29, Extension.freshestCRL);
      C509ExtensionType.register(30, Extension.inhibitAnyPolicy);
      C509ExtensionType.register(31, Extension.subjectInfoAccess);
      // Some entries are built by branching from id_pe rather than taken from a named constant;
      // the arcs are used as written.
      C509ExtensionType.register(32, X509ObjectIdentifiers.id_pe.branch("7"));
      C509ExtensionType.register(33, X509ObjectIdentifiers.id_pe.branch("8"));
      C509ExtensionType.register(34, X509ObjectIdentifiers.id_pe.branch("28"));
      C509ExtensionType.register(35, X509ObjectIdentifiers.id_pe.branch("29"));
      C509ExtensionType.register(36, OCSPObjectIdentifiers.id_pkix_ocsp_nocheck);
      // Codes 10 to 23 and 37 are never registered, so getOID returns null for them.
      C509ExtensionType.register(38, X509ObjectIdentifiers.id_pe.branch("24"));
    }

    public static Integer getValue(ASN1ObjectIdentifier asnoi)
    {
      // Returns null when the OID has no registered code.
      return (Integer) C509ExtensionType.oidToCode.get((object) asnoi);
    }

    public static ASN1ObjectIdentifier getOID(int i)
    {
      // Boxes the code before the lookup; getOID(3) yields Extension.subjectAlternativeName, while
      // getOID(10) yields null.
      return (ASN1ObjectIdentifier) C509ExtensionType.codeToOid.get((object) Integers.valueOf(i));
    }

    private static void register(int i, ASN1ObjectIdentifier asnoi)
    {
      Integer key = Integers.valueOf(i);
      // HashMap.put returns the previous value, so a non-null result means the code or OID was
      // already present. Because of the short-circuit, a repeated code throws before oidToCode is
      // touched. An exception thrown here, inside the static constructor, makes the whole type
      // fail to initialize.
      if (C509ExtensionType.codeToOid.put((object) key, (object) asnoi) != null || C509ExtensionType.oidToCode.put((object) asnoi, (object) key) != null)
      {
        IllegalStateException illegalStateException = new IllegalStateException(new StringBuilder().append("duplicate registry entry: ").append(i).toString());
        throw illegalStateException;
      }
    }

    /// <summary>
    /// Private constructor, because the class exposes only static members.
    /// </summary>
    private C509ExtensionType()
    {
    }
  }
}
