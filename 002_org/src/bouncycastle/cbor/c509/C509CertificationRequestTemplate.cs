using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using java.io;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.asn1.x509;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor.c509
{
  /// <summary>
  /// Holds a template for C509 certification requests, read from and written to a CBOR array of
  /// exactly 7 elements. The order is template type, request types, signature algorithms, subject
  /// name template, public key algorithms, a fixed undefined slot, and extensions template. Each
  /// optional field is either CBOR undefined (held as null) or an array.
  /// </summary>
  [SourceFile(null)]
  public class C509CertificationRequestTemplate : global::java.lang.Object
  {
    /// <summary>
    /// This is the only template type getInstance accepts; any other value is rejected on decoding.
    /// </summary>
    public const int TYPE_SIMPLE = 0;
    private readonly int templateType;
    private readonly int[] requestTypes;
    private readonly C509AlgorithmIdentifier[] signatureAlgorithms;
    private readonly C509CertificationRequestTemplate.RDNAttributeTemplate[] subjectTemplate;
    private readonly C509AlgorithmIdentifier[] publicKeyAlgorithms;
    private readonly C509CertificationRequestTemplate.ExtensionTemplate[] extensionsTemplate;

    /// <summary>
    /// Parses a full template from bytes. It throws IOException on a wrong element count, an
    /// unsupported type, an empty request-type or algorithm array, bad group sizes, unknown
    /// registry codes, out-of-order occurrence bounds, or trailing data.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    public static C509CertificationRequestTemplate getInstance(byte[] barr)
    {
      CBORDecoder cborDecoder = new CBORDecoder(barr);
      int num1 = cborDecoder.readArrayHeader();
      if (num1 != 7)
      {
        IOException ioException = new IOException("C509CertificationRequestTemplate array must have 7 elements");
        throw ioException;
      }
      int i1 = cborDecoder.readInt();
      if (i1 != 0)
      {
        IOException ioException = new IOException(new StringBuilder().append("unsupported c509CertificationRequestTemplateType: ").append(i1).toString());
        throw ioException;
      }
      // A null array means the field was undefined. A present array must hold at least one entry,
      // so undefined and empty never mean the same thing.
      int[] iarr = (int[]) null;
      if (!C509CertificationRequestTemplate.consumeUndefined(cborDecoder))
      {
        int num2 = cborDecoder.readArrayHeader();
        if (num2 == 0)
        {
          IOException ioException = new IOException("c509CertificationRequestType array cannot be empty");
          throw ioException;
        }
        iarr = new int[num2];
        int index = 0;
        while (index != num2)
        {
          iarr[index] = cborDecoder.readInt();
          ++index;
        }
      }
      C509AlgorithmIdentifier[] caiarr1 = (C509AlgorithmIdentifier[]) null;
      if (!C509CertificationRequestTemplate.consumeUndefined(cborDecoder))
        caiarr1 = C509CertificationRequestTemplate.readAlgorithms(cborDecoder, true);
      C509CertificationRequestTemplate.RDNAttributeTemplate[] arrdnAttributeTemplateArr = (C509CertificationRequestTemplate.RDNAttributeTemplate[]) null;
      if (!C509CertificationRequestTemplate.consumeUndefined(cborDecoder))
        arrdnAttributeTemplateArr = C509CertificationRequestTemplate.readNameTemplate(cborDecoder);
      C509AlgorithmIdentifier[] caiarr2 = (C509AlgorithmIdentifier[]) null;
      if (!C509CertificationRequestTemplate.consumeUndefined(cborDecoder))
        caiarr2 = C509CertificationRequestTemplate.readAlgorithms(cborDecoder, false);
      // The sixth element is read as undefined with no null alternative. Any other value there
      // fails decoding, and getEncoded always writes undefined in this slot to match.
      cborDecoder.readUndefined();
      C509CertificationRequestTemplate.ExtensionTemplate[] extensionTemplateArr = (C509CertificationRequestTemplate.ExtensionTemplate[]) null;
      if (!C509CertificationRequestTemplate.consumeUndefined(cborDecoder))
        extensionTemplateArr = C509CertificationRequestTemplate.readExtensionsTemplate(cborDecoder);
      // Rejects trailing bytes after the 7 elements so that inputs carrying extra data are not
      // accepted silently.
      cborDecoder.expectEnd();
      return new C509CertificationRequestTemplate(i1, iarr, caiarr1, arrdnAttributeTemplateArr, caiarr2, extensionTemplateArr);
    }

    /// <summary>
    /// If the next item is CBOR undefined, consumes it and returns true. Otherwise it leaves the
    /// decoder where it was and returns false.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static bool consumeUndefined(CBORDecoder cbord)
    {
      if (!cbord.nextIsUndefined())
        return false;
      cbord.readUndefined();
      return true;
    }

    /// <summary>
    /// Reads a non-empty array of algorithm identifiers. When b is true each entry is parsed as a
    /// signature algorithm, otherwise as a public key algorithm.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static C509AlgorithmIdentifier[] readAlgorithms(CBORDecoder cbord, bool b)
    {
      int num1 = b ? 1 : 0;
      int num2 = cbord.readArrayHeader();
      if (num2 == 0)
      {
        IOException ioException = new IOException("AlgorithmIdentifier array cannot be empty");
        throw ioException;
      }
      C509AlgorithmIdentifier[] caiarr = new C509AlgorithmIdentifier[num2];
      int index = 0;
      while (index != num2)
      {
        caiarr[index] = num1 == 0 ? C509AlgorithmIdentifier.parsePublicKeyAlgorithm(cbord) : C509AlgorithmIdentifier.parseSignatureAlgorithm(cbord);
        ++index;
      }
      return caiarr;
    }

    /// <summary>
    /// A null array is written as undefined. This mirrors how getInstance maps undefined back to
    /// null.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static void writeAlgorithms(CBOREncoder cbore, C509AlgorithmIdentifier[] caiarr)
    {
      if (caiarr == null)
      {
        cbore.writeUndefined();
      }
      else
      {
        cbore.writeArrayHeader(caiarr.Length);
        int index = 0;
        while (index != caiarr.Length)
        {
          caiarr[index].encodeTo(cbore);
          ++index;
        }
      }
    }

    /// <summary>
    /// The extension template is a flat array of triples: id, optional flag, and value (an encoded
    /// item or undefined). For example, a header of 6 gives 2 templates, while a header of 7 is
    /// rejected.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static C509CertificationRequestTemplate.ExtensionTemplate[] readExtensionsTemplate(
      CBORDecoder cbord)
    {
      int num1 = cbord.readArrayHeader();
      if (num1 % 3 != 0)
      {
        IOException ioException = new IOException("C509 ExtensionsTemplate must hold groups of 3 elements");
        throw ioException;
      }
      C509CertificationRequestTemplate.ExtensionTemplate[] extensionTemplateArr = new C509CertificationRequestTemplate.ExtensionTemplate[num1 / 3];
      int index = 0;
      while (index != extensionTemplateArr.Length)
      {
        Integer num2 = (Integer) null;
        ASN1ObjectIdentifier asn1ObjectIdentifier = (ASN1ObjectIdentifier) null;
        // Major type 2 (a byte string) carries raw OID contents. Any other item must be an
        // unsigned registry code known to C509ExtensionType.
        if (cbord.peekMajorType() == 2)
        {
          asn1ObjectIdentifier = C509Oids.fromContents(cbord.readByteString());
        }
        else
        {
          long num3 = cbord.readUnsignedInteger();
          // The bound check runs before the int cast, so codes above int range are reported as
          // unknown instead of wrapping around to a valid small code.
          if (num3 > 2147483647L || C509ExtensionType.getOID((int) num3) == null)
          {
            IOException ioException = new IOException(new StringBuilder().append("unknown C509 extension value: ").append(num3).toString());
            throw ioException;
          }
          num2 = Integers.valueOf((int) num3);
        }
        int num4 = cbord.readBoolean() ? 1 : 0;
        byte[] barr = (byte[]) null;
        if (!C509CertificationRequestTemplate.consumeUndefined(cbord))
          barr = cbord.readEncodedItem();
        if (num2 != null)
          extensionTemplateArr[index] = new C509CertificationRequestTemplate.ExtensionTemplate(num2.intValue(), num4 != 0, barr);
        else
          extensionTemplateArr[index] = new C509CertificationRequestTemplate.ExtensionTemplate(asn1ObjectIdentifier, num4 != 0, barr);
        ++index;
      }
      return extensionTemplateArr;
    }

    /// <summary>
    /// The name template is a flat array of quadruples: attribute id, minOccurs, maxOccurs, and
    /// value (an encoded item or undefined). A header of 8 gives 2 attribute templates.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static C509CertificationRequestTemplate.RDNAttributeTemplate[] readNameTemplate(
      CBORDecoder cbord)
    {
      int num1 = cbord.readArrayHeader();
      if (num1 % 4 != 0)
      {
        IOException ioException = new IOException("C509 NameTemplate must hold groups of 4 elements");
        throw ioException;
      }
      C509CertificationRequestTemplate.RDNAttributeTemplate[] rdnAttributeTemplateArr = new C509CertificationRequestTemplate.RDNAttributeTemplate[num1 / 4];
      int index = 0;
      while (index != rdnAttributeTemplateArr.Length)
      {
        Integer num2 = (Integer) null;
        ASN1ObjectIdentifier asn1ObjectIdentifier = (ASN1ObjectIdentifier) null;
        if (cbord.peekMajorType() == 2)
        {
          asn1ObjectIdentifier = C509Oids.fromContents(cbord.readByteString());
        }
        else
        {
          long num3 = cbord.readUnsignedInteger();
          // The bound check runs before the int cast so large codes cannot wrap around into a
          // registered attribute code.
          if (num3 > 2147483647L || C509AttributeType.getOID((int) num3) == null)
          {
            IOException ioException = new IOException(new StringBuilder().append("unknown C509 RDN attribute value: ").append(num3).toString());
            throw ioException;
          }
          num2 = Integers.valueOf((int) num3);
        }
        long num4 = cbord.readUnsignedInteger();
        long num5 = cbord.readUnsignedInteger();
        // Uses the same rule as the RDNAttributeTemplate constructor (maxOccurs at least 1 and at
        // least minOccurs), so bad bounds raise IOException here rather than
        // IllegalArgumentException. For example, min 2 with max 1 fails, and min 0 with max 0
        // fails.
        if (num5 < num4 || num5 < 1L)
        {
          IOException ioException = new IOException("C509 RDNAttributeTemplate occurrence bounds out of order");
          throw ioException;
        }
        byte[] barr = (byte[]) null;
        if (!C509CertificationRequestTemplate.consumeUndefined(cbord))
          barr = cbord.readEncodedItem();
        // The ConstructorAccess argument only picks the internal overload that can take both a
        // registry value and an OID. It is always null here.
        rdnAttributeTemplateArr[index] = new C509CertificationRequestTemplate.RDNAttributeTemplate(num2, asn1ObjectIdentifier, num4, num5, barr, (C509CertificationRequestTemplate.ConstructorAccess) null);
        ++index;
      }
      return rdnAttributeTemplateArr;
    }

    /// <summary>
    /// The outer arrays are cloned, so later changes to the caller's arrays do not affect this
    /// template. The element objects themselves are shared.
    /// </summary>
    public C509CertificationRequestTemplate(
      int i,
      int[] iarr,
      C509AlgorithmIdentifier[] caiarr1,
      C509CertificationRequestTemplate.RDNAttributeTemplate[] ccrtrdnatarr,
      C509AlgorithmIdentifier[] caiarr2,
      C509CertificationRequestTemplate.ExtensionTemplate[] ccrtetarr)
    {
      this.templateType = i;
      this.requestTypes = iarr != null ? (int[]) iarr.Clone() : (int[]) null;
      this.signatureAlgorithms = caiarr1 != null ? (C509AlgorithmIdentifier[]) caiarr1.Clone() : (C509AlgorithmIdentifier[]) null;
      this.subjectTemplate = ccrtrdnatarr != null ? (C509CertificationRequestTemplate.RDNAttributeTemplate[]) ccrtrdnatarr.Clone() : (C509CertificationRequestTemplate.RDNAttributeTemplate[]) null;
      this.publicKeyAlgorithms = caiarr2 != null ? (C509AlgorithmIdentifier[]) caiarr2.Clone() : (C509AlgorithmIdentifier[]) null;
      this.extensionsTemplate = ccrtetarr != null ? (C509CertificationRequestTemplate.ExtensionTemplate[]) ccrtetarr.Clone() : (C509CertificationRequestTemplate.ExtensionTemplate[]) null;
    }

    /// <summary>
    /// Writes the same 7-element layout that getInstance reads, so decoding the output gives an
    /// equal template. Null fields become undefined.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    public virtual byte[] getEncoded()
    {
      java.io.ByteArrayOutputStream byteArrayOutputStream = new java.io.ByteArrayOutputStream();
      CBOREncoder cborEncoder = new CBOREncoder((java.io.OutputStream) byteArrayOutputStream);
      cborEncoder.writeArrayHeader(7);
      cborEncoder.writeInteger((long) this.templateType);
      if (this.requestTypes == null)
      {
        cborEncoder.writeUndefined();
      }
      else
      {
        cborEncoder.writeArrayHeader(this.requestTypes.Length);
        int index = 0;
        while (index != this.requestTypes.Length)
        {
          cborEncoder.writeInteger((long) this.requestTypes[index]);
          ++index;
        }
      }
      C509CertificationRequestTemplate.writeAlgorithms(cborEncoder, this.signatureAlgorithms);
      if (this.subjectTemplate == null)
      {
        cborEncoder.writeUndefined();
      }
      else
      {
        // The header counts individual CBOR items, not templates: 4 per attribute template. For
        // example, 3 templates give a header of 12.
        cborEncoder.writeArrayHeader(4 * this.subjectTemplate.Length);
        int index = 0;
        while (index != this.subjectTemplate.Length)
        {
          C509CertificationRequestTemplate.RDNAttributeTemplate nAttributeTemplate = this.subjectTemplate[index];
          // The registry code is preferred when present; otherwise the raw OID contents are
          // written as a byte string.
          if (C509CertificationRequestTemplate.RDNAttributeTemplate.accessRegistryValue(nAttributeTemplate) != null)
            cborEncoder.writeInteger((long) C509CertificationRequestTemplate.RDNAttributeTemplate.accessRegistryValue(nAttributeTemplate).intValue());
          else
            cborEncoder.writeByteString(C509Oids.toContents(C509CertificationRequestTemplate.RDNAttributeTemplate.accessOid(nAttributeTemplate)));
          cborEncoder.writeUnsignedInteger(C509CertificationRequestTemplate.RDNAttributeTemplate.accessMinOccurs(nAttributeTemplate));
          cborEncoder.writeUnsignedInteger(C509CertificationRequestTemplate.RDNAttributeTemplate.accessMaxOccurs(nAttributeTemplate));
          if (C509CertificationRequestTemplate.RDNAttributeTemplate.accessValueEncoding(nAttributeTemplate) == null)
            cborEncoder.writeUndefined();
          else
            cborEncoder.writeEncoded(C509CertificationRequestTemplate.RDNAttributeTemplate.accessValueEncoding(nAttributeTemplate));
          ++index;
        }
      }
      C509CertificationRequestTemplate.writeAlgorithms(cborEncoder, this.publicKeyAlgorithms);
      // This fixed undefined slot must stay in position 6, because getInstance requires undefined
      // there.
      cborEncoder.writeUndefined();
      if (this.extensionsTemplate == null)
      {
        cborEncoder.writeUndefined();
      }
      else
      {
        // Here the header is 3 items per extension template, so 2 templates give a header of 6.
        cborEncoder.writeArrayHeader(3 * this.extensionsTemplate.Length);
        int index = 0;
        while (index != this.extensionsTemplate.Length)
        {
          C509CertificationRequestTemplate.ExtensionTemplate extensionTemplate = this.extensionsTemplate[index];
          if (C509CertificationRequestTemplate.ExtensionTemplate.accessRegistryValue(extensionTemplate) != null)
            cborEncoder.writeInteger((long) C509CertificationRequestTemplate.ExtensionTemplate.accessRegistryValue(extensionTemplate).intValue());
          else
            cborEncoder.writeByteString(C509Oids.toContents(C509CertificationRequestTemplate.ExtensionTemplate.accessOid(extensionTemplate)));
          cborEncoder.writeBoolean(C509CertificationRequestTemplate.ExtensionTemplate.accessOptional(extensionTemplate));
          if (C509CertificationRequestTemplate.ExtensionTemplate.accessValueEncoding(extensionTemplate) == null)
            cborEncoder.writeUndefined();
          else
            cborEncoder.writeEncoded(C509CertificationRequestTemplate.ExtensionTemplate.accessValueEncoding(extensionTemplate));
          ++index;
        }
      }
      return byteArrayOutputStream.toByteArray();
    }

    public virtual int getTemplateType()
    {
      return this.templateType;
    }

    /// <summary>
    /// Returns a copy, so callers cannot change the template's internal array.
    /// </summary>
    public virtual int[] getCertificationRequestTypes()
    {
      return this.requestTypes != null ? (int[]) this.requestTypes.Clone() : (int[]) null;
    }

    public virtual C509AlgorithmIdentifier[] getSubjectSignatureAlgorithms()
    {
      return this.signatureAlgorithms != null ? (C509AlgorithmIdentifier[]) this.signatureAlgorithms.Clone() : (C509AlgorithmIdentifier[]) null;
    }

    public virtual C509CertificationRequestTemplate.RDNAttributeTemplate[] getSubjectTemplate()
    {
      return this.subjectTemplate != null ? (C509CertificationRequestTemplate.RDNAttributeTemplate[]) this.subjectTemplate.Clone() : (C509CertificationRequestTemplate.RDNAttributeTemplate[]) null;
    }

    public virtual C509AlgorithmIdentifier[] getSubjectPublicKeyAlgorithms()
    {
      return this.publicKeyAlgorithms != null ? (C509AlgorithmIdentifier[]) this.publicKeyAlgorithms.Clone() : (C509AlgorithmIdentifier[]) null;
    }

    public virtual C509CertificationRequestTemplate.ExtensionTemplate[] getExtensionsTemplate()
    {
      return this.extensionsTemplate != null ? (C509CertificationRequestTemplate.ExtensionTemplate[]) this.extensionsTemplate.Clone() : (C509CertificationRequestTemplate.ExtensionTemplate[]) null;
    }

    [SpecialName]
    [SourceFile(null)]
    [InnerClass(null, Modifiers.Static | Modifiers.Synthetic)]
    [EnclosingMethod(null, null, null)]
    [Modifiers(Modifiers.Super | Modifiers.Synthetic)]
    internal class ConstructorAccess : global::java.lang.Object
    {
      internal ConstructorAccess()
      {
      }
    }

    /// <summary>
    /// An extension entry identified by exactly one of a registry code or an OID (the other is
    /// null). The value encoding is null when the value is undefined.
    /// </summary>
    [SourceFile(null)]
    public class ExtensionTemplate : global::java.lang.Object
    {
      private readonly Integer registryValue;
      private readonly ASN1ObjectIdentifier oid;
      private readonly bool optional;
      private readonly byte[] valueEncoding;

      /// <summary>
      /// The byte array is stored without copying. Only the getter returns a copy.
      /// </summary>
      public ExtensionTemplate(int i, bool b, byte[] barr)
      {
        int num = b ? 1 : 0;
        this.registryValue = Integers.valueOf(i);
        this.oid = (ASN1ObjectIdentifier) null;
        this.optional = num != 0;
        this.valueEncoding = barr;
      }

      public ExtensionTemplate(ASN1ObjectIdentifier asnoi, bool b, byte[] barr)
      {
        int num = b ? 1 : 0;
        this.registryValue = (Integer) null;
        this.oid = asnoi;
        this.optional = num != 0;
        this.valueEncoding = barr;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static bool accessOptional(
        C509CertificationRequestTemplate.ExtensionTemplate ccrtet)
      {
        return ccrtet.optional;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static byte[] accessValueEncoding(
        C509CertificationRequestTemplate.ExtensionTemplate ccrtet)
      {
        return ccrtet.valueEncoding;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static Integer accessRegistryValue(
        C509CertificationRequestTemplate.ExtensionTemplate ccrtet)
      {
        return ccrtet.registryValue;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static ASN1ObjectIdentifier accessOid(
        C509CertificationRequestTemplate.ExtensionTemplate ccrtet)
      {
        return ccrtet.oid;
      }

      public virtual Integer getRegistryValue()
      {
        return this.registryValue;
      }

      public virtual ASN1ObjectIdentifier getExtnId()
      {
        return this.oid;
      }

      public virtual bool isOptional()
      {
        return this.optional;
      }

      public virtual byte[] getValueEncoding()
      {
        return this.valueEncoding != null ? Arrays.clone(this.valueEncoding) : (byte[]) null;
      }
    }

    /// <summary>
    /// A subject attribute entry identified by a registry code or an OID, with occurrence bounds.
    /// The constructors enforce maxOccurs &gt;= 1 and maxOccurs &gt;= minOccurs.
    /// </summary>
    [SourceFile(null)]
    public class RDNAttributeTemplate : global::java.lang.Object
    {
      private readonly Integer registryValue;
      private readonly ASN1ObjectIdentifier oid;
      private readonly long minOccurs;
      private readonly long maxOccurs;
      private readonly byte[] valueEncoding;

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static long accessMinOccurs(
        C509CertificationRequestTemplate.RDNAttributeTemplate ccrtrdnat)
      {
        return ccrtrdnat.minOccurs;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static long accessMaxOccurs(
        C509CertificationRequestTemplate.RDNAttributeTemplate ccrtrdnat)
      {
        return ccrtrdnat.maxOccurs;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static byte[] accessValueEncoding(
        C509CertificationRequestTemplate.RDNAttributeTemplate ccrtrdnat)
      {
        return ccrtrdnat.valueEncoding;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static Integer accessRegistryValue(
        C509CertificationRequestTemplate.RDNAttributeTemplate ccrtrdnat)
      {
        return ccrtrdnat.registryValue;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static ASN1ObjectIdentifier accessOid(
        C509CertificationRequestTemplate.RDNAttributeTemplate ccrtrdnat)
      {
        return ccrtrdnat.oid;
      }

      [Modifiers(Modifiers.Synthetic)]
      internal RDNAttributeTemplate(
        Integer i,
        ASN1ObjectIdentifier asnoi,
        long l1,
        long l2,
        byte[] barr,
        C509CertificationRequestTemplate.ConstructorAccess ccrt)
        : this(i, asnoi, l1, l2, barr)
      {
      }

      /// <summary>
      /// The bounds check throws IllegalArgumentException. This covers values built through any of
      /// the public constructors.
      /// </summary>
      private RDNAttributeTemplate(
        Integer i,
        ASN1ObjectIdentifier asnoi,
        long l1,
        long l2,
        byte[] barr)
      {
        if (l2 < l1 || l2 < 1L)
        {
          IllegalArgumentException argumentException = new IllegalArgumentException("maxOccurs must be positive and not less than minOccurs");
          throw argumentException;
        }
        this.registryValue = i;
        this.oid = asnoi;
        this.minOccurs = l1;
        this.maxOccurs = l2;
        this.valueEncoding = barr;
      }

      public RDNAttributeTemplate(int i, long l1, long l2, byte[] barr)
        : this(Integers.valueOf(i), (ASN1ObjectIdentifier) null, l1, l2, barr)
      {
      }

      public RDNAttributeTemplate(ASN1ObjectIdentifier asnoi, long l1, long l2, byte[] barr)
        : this((Integer) null, asnoi, l1, l2, barr)
      {
      }

      public virtual Integer getRegistryValue()
      {
        return this.registryValue;
      }

      public virtual ASN1ObjectIdentifier getAttrType()
      {
        return this.oid;
      }

      public virtual long getMinOccurs()
      {
        return this.minOccurs;
      }

      public virtual long getMaxOccurs()
      {
        return this.maxOccurs;
      }

      public virtual byte[] getValueEncoding()
      {
        return this.valueEncoding != null ? Arrays.clone(this.valueEncoding) : (byte[]) null;
      }
    }
  }
}
