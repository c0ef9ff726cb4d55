/*
 * Parses and writes a CBOR certification request template: a seven-element array whose optional
 * fields hold either a value or the CBOR undefined value, which maps to null. getInstance reads
 * the array in a fixed order. Before each optional field it calls consumeUndefined, then uses the
 * read helpers for algorithm lists, the flat subject name template and the flat extensions
 * template. getEncoded writes the same fields in the same order. The constructor and array getters
 * copy only the top-level arrays, so ExtensionTemplate and RDNAttributeTemplate entries are shared
 * between copies.
 */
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
  [SourceFile(null)]
  public class C509CertificationRequestTemplate : global::java.lang.Object
  {
    /// <summary>
    /// The only template type getInstance accepts; any other value in the first element raises
    /// IOException.
    /// </summary>
    public const int TYPE_SIMPLE = 0;
    /// <summary>
    /// The public constructor stores any value here; only getInstance restricts it to TYPE_SIMPLE.
    /// </summary>
    private readonly int templateType;
    /// <summary>
    /// Null when the request-type field was undefined; when parsed by getInstance it is otherwise
    /// never empty.
    /// </summary>
    private readonly int[] requestTypes;
    private readonly C509AlgorithmIdentifier[] signatureAlgorithms;
    /// <summary>
    /// Subject name template, one entry per four encoded elements of that field.
    /// </summary>
    private readonly C509CertificationRequestTemplate.RDNAttributeTemplate[] subjectTemplate;
    private readonly C509AlgorithmIdentifier[] publicKeyAlgorithms;
    /// <summary>
    /// One entry per three encoded elements of the extensions field.
    /// </summary>
    private readonly C509CertificationRequestTemplate.ExtensionTemplate[] extensionsTemplate;

    /// <summary>
    /// Reads exactly seven elements in order: template type, request types, signature algorithms,
    /// subject template, public key algorithms, a slot that must be undefined, and the extensions
    /// template.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    public static C509CertificationRequestTemplate getInstance(byte[] encoding)
    {
      CBORDecoder decoder = new CBORDecoder(encoding);
      int count = decoder.readArrayHeader();
      // The count is checked before any field is read, so a six- or eight-element array fails
      // here.
      if (count != 7)
      {
        throw new IOException("C509CertificationRequestTemplate array must have 7 elements");
      }
      int templateType = decoder.readInt();
      if (templateType != 0)
      {
        throw new IOException(new StringBuilder().append("unsupported c509CertificationRequestTemplateType: ").append(templateType).toString());
      }
      // Null is kept for an undefined field so that getEncoded writes undefined back in the same
      // place.
      int[] requestTypes = null;
      if (!C509CertificationRequestTemplate.consumeUndefined(decoder))
      {
        int typeCount = decoder.readArrayHeader();
        // An empty array is rejected, so undefined is the only way to express no request types; a
        // header of 0 throws, while a header of 2 reads two integers.
        if (typeCount == 0)
        {
          throw new IOException("c509CertificationRequestType array cannot be empty");
        }
        requestTypes = new int[typeCount];
        int index = 0;
        while (index != typeCount)
        {
          requestTypes[index] = decoder.readInt();
          ++index;
        }
      }
      C509AlgorithmIdentifier[] signatureAlgorithms = null;
      // consumeUndefined must run first because it consumes the undefined marker itself, so
      // readAlgorithms only ever sees an actual array.
      if (!C509CertificationRequestTemplate.consumeUndefined(decoder))
        signatureAlgorithms = C509CertificationRequestTemplate.readAlgorithms(decoder, true);
      C509CertificationRequestTemplate.RDNAttributeTemplate[] subjectTemplate = null;
      if (!C509CertificationRequestTemplate.consumeUndefined(decoder))
        subjectTemplate = C509CertificationRequestTemplate.readNameTemplate(decoder);
      C509AlgorithmIdentifier[] publicKeyAlgorithms = null;
      if (!C509CertificationRequestTemplate.consumeUndefined(decoder))
        publicKeyAlgorithms = C509CertificationRequestTemplate.readAlgorithms(decoder, false);
      // This slot is not optional: readUndefined requires the undefined value here, and getEncoded
      // always writes undefined in the same position.
      decoder.readUndefined();
      C509CertificationRequestTemplate.ExtensionTemplate[] extensionsTemplate = null;
      if (!C509CertificationRequestTemplate.consumeUndefined(decoder))
        extensionsTemplate = C509CertificationRequestTemplate.readExtensionsTemplate(decoder);
      // Rejects any data left after the seven elements.
      decoder.expectEnd();
      // Going through the public constructor copies the freshly built arrays once more.
      return new C509CertificationRequestTemplate(templateType, requestTypes, signatureAlgorithms, subjectTemplate, publicKeyAlgorithms, extensionsTemplate);
    }

    /// <summary>
    /// Peeks before reading so that a defined item stays in place for the caller's parser; returns
    /// true only after the undefined value has been consumed.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static bool consumeUndefined(CBORDecoder decoder)
    {
      if (!decoder.nextIsUndefined())
        return false;
      decoder.readUndefined();
      return true;
    }

    /// <summary>
    /// Reads a non-empty array of algorithm identifiers. When signature is true each entry is parsed as a
    /// signature algorithm, otherwise as a public key algorithm.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static C509AlgorithmIdentifier[] readAlgorithms(CBORDecoder decoder, bool signature)
    {
      int count = decoder.readArrayHeader();
      if (count == 0)
      {
        throw new IOException("AlgorithmIdentifier array cannot be empty");
      }
      C509AlgorithmIdentifier[] algorithms = new C509AlgorithmIdentifier[count];
      int index = 0;
      while (index != count)
      {
        algorithms[index] = !signature ? C509AlgorithmIdentifier.parsePublicKeyAlgorithm(decoder) : C509AlgorithmIdentifier.parseSignatureAlgorithm(decoder);
        ++index;
      }
      return algorithms;
    }

    /// <summary>
    /// Writes undefined for null, otherwise an array header followed by each entry's own encoding,
    /// the inverse of consumeUndefined followed by readAlgorithms.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static void writeAlgorithms(CBOREncoder encoder, C509AlgorithmIdentifier[] algorithms)
    {
      if (algorithms == null)
      {
        encoder.writeUndefined();
      }
      else
      {
        encoder.writeArrayHeader(algorithms.Length);
        int index = 0;
        while (index != algorithms.Length)
        {
          algorithms[index].encodeTo(encoder);
          ++index;
        }
      }
    }

    /// <summary>
    /// Decodes a flat array of triples (identifier, optional flag, value or undefined) into one
    /// ExtensionTemplate per triple; a header of 6 gives two templates, while 7 throws because it
    /// is not a multiple of 3.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static C509CertificationRequestTemplate.ExtensionTemplate[] readExtensionsTemplate(
      CBORDecoder decoder)
    {
      int count = decoder.readArrayHeader();
      if (count % 3 != 0)
      {
        throw new IOException("C509 ExtensionsTemplate must hold groups of 3 elements");
      }
      C509CertificationRequestTemplate.ExtensionTemplate[] templates = new C509CertificationRequestTemplate.ExtensionTemplate[count / 3];
      int index = 0;
      while (index != templates.Length)
      {
        Integer registryValue = null;
        ASN1ObjectIdentifier oid = null;
        // CBOR major type 2 is a byte string, which carries OID contents; any other major type is
        // read as an unsigned registry code.
        if (decoder.peekMajorType() == 2)
        {
          oid = C509Oids.fromContents(decoder.readByteString());
        }
        else
        {
          long code = decoder.readUnsignedInteger();
          // Checking the range before the int cast stops large codes from wrapping: 4294967299
          // would cast to 3 and pass as a registered code, but it is rejected here. Codes with no
          // registered OID, such as 10, are rejected too.
          if (code > 2147483647L || C509ExtensionType.getOID((int) code) == null)
          {
            throw new IOException(new StringBuilder().append("unknown C509 extension value: ").append(code).toString());
          }
          registryValue = Integers.valueOf((int) code);
        }
        // The flag has no undefined form, unlike the value that follows it.
        bool optional = decoder.readBoolean();
        byte[] valueEncoding = null;
        // An undefined value leaves valueEncoding null; otherwise the bytes of one encoded item
        // are kept, and getEncoded later passes them to writeEncoded.
        if (!C509CertificationRequestTemplate.consumeUndefined(decoder))
          valueEncoding = decoder.readEncodedItem();
        // Exactly one of registryValue and oid was set above, and the matching constructor leaves
        // the other null.
        if (registryValue != null)
          templates[index] = new C509CertificationRequestTemplate.ExtensionTemplate(registryValue.intValue(), optional, valueEncoding);
        else
          templates[index] = new C509CertificationRequestTemplate.ExtensionTemplate(oid, optional, valueEncoding);
        ++index;
      }
      return templates;
    }

    /// <summary>
    /// Decodes a flat array of quadruples (identifier, minOccurs, maxOccurs, value or undefined); a
    /// header of 8 yields two entries, while 6 throws.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    private static C509CertificationRequestTemplate.RDNAttributeTemplate[] readNameTemplate(
      CBORDecoder decoder)
    {
      int count = decoder.readArrayHeader();
      if (count % 4 != 0)
      {
        throw new IOException("C509 NameTemplate must hold groups of 4 elements");
      }
      C509CertificationRequestTemplate.RDNAttributeTemplate[] templates = new C509CertificationRequestTemplate.RDNAttributeTemplate[count / 4];
      int index = 0;
      while (index != templates.Length)
      {
        Integer registryValue = null;
        ASN1ObjectIdentifier oid = null;
        if (decoder.peekMajorType() == 2)
        {
          oid = C509Oids.fromContents(decoder.readByteString());
        }
        else
        {
          long code = decoder.readUnsignedInteger();
          // Same range and registry check as for extensions, but against C509AttributeType.
          if (code > 2147483647L || C509AttributeType.getOID((int) code) == null)
          {
            throw new IOException(new StringBuilder().append("unknown C509 RDN attribute value: ").append(code).toString());
          }
          registryValue = Integers.valueOf((int) code);
        }
        long minOccurs = decoder.readUnsignedInteger();
        long maxOccurs = decoder.readUnsignedInteger();
        // Bounds must satisfy maxOccurs >= 1 and minOccurs <= maxOccurs, so (0,1) and (2,2) pass
        // while (0,0) and (3,2) throw. The constructor repeats this check, but failing here
        // reports the problem as IOException.
        if (maxOccurs < minOccurs || maxOccurs < 1L)
        {
          throw new IOException("C509 RDNAttributeTemplate occurrence bounds out of order");
        }
        byte[] valueEncoding = null;
        if (!C509CertificationRequestTemplate.consumeUndefined(decoder))
          valueEncoding = decoder.readEncodedItem();
        // The null ConstructorAccess argument only selects the internal constructor, which
        // forwards to the private validating one.
        templates[index] = new C509CertificationRequestTemplate.RDNAttributeTemplate(registryValue, oid, minOccurs, maxOccurs, valueEncoding, (C509CertificationRequestTemplate.ConstructorAccess) null);
        ++index;
      }
      return templates;
    }

    /// <summary>
    /// Copies each non-null array so later changes to the caller's arrays do not reach this
    /// template; the copies are shallow, so entries are shared. No argument is validated here.
    /// </summary>
    public C509CertificationRequestTemplate(
      int templateType,
      int[] requestTypes,
      C509AlgorithmIdentifier[] signatureAlgorithms,
      C509CertificationRequestTemplate.RDNAttributeTemplate[] subjectTemplate,
      C509AlgorithmIdentifier[] publicKeyAlgorithms,
      C509CertificationRequestTemplate.ExtensionTemplate[] extensionsTemplate)
    {
      this.templateType = templateType;
      this.requestTypes = requestTypes != null ? (int[]) requestTypes.Clone() : null;
      this.signatureAlgorithms = signatureAlgorithms != null ? (C509AlgorithmIdentifier[]) signatureAlgorithms.Clone() : null;
      this.subjectTemplate = subjectTemplate != null ? (C509CertificationRequestTemplate.RDNAttributeTemplate[]) subjectTemplate.Clone() : null;
      this.publicKeyAlgorithms = publicKeyAlgorithms != null ? (C509AlgorithmIdentifier[]) publicKeyAlgorithms.Clone() : null;
      this.extensionsTemplate = extensionsTemplate != null ? (C509CertificationRequestTemplate.ExtensionTemplate[]) extensionsTemplate.Clone() : null;
    }

    /// <summary>
    /// Writes fields in the order getInstance reads them, with null fields written as undefined.
    /// The subject and extension headers are 4 and 3 times the entry count because each entry is
    /// flattened into that many items, so two extension templates give a header of 6.
    /// </summary>
    [Throws(new string[] {"java.io.IOException"})]
    public virtual byte[] getEncoded()
    {
      java.io.ByteArrayOutputStream byteArrayOutputStream = new java.io.ByteArrayOutputStream();
      CBOREncoder encoder = new CBOREncoder((java.io.OutputStream) byteArrayOutputStream);
      encoder.writeArrayHeader(7);
      encoder.writeInteger((long) this.templateType);
      if (this.requestTypes == null)
      {
        encoder.writeUndefined();
      }
      else
      {
        encoder.writeArrayHeader(this.requestTypes.Length);
        int index = 0;
        while (index != this.requestTypes.Length)
        {
          encoder.writeInteger((long) this.requestTypes[index]);
          ++index;
        }
      }
      C509CertificationRequestTemplate.writeAlgorithms(encoder, this.signatureAlgorithms);
      if (this.subjectTemplate == null)
      {
        encoder.writeUndefined();
      }
      else
      {
        encoder.writeArrayHeader(4 * this.subjectTemplate.Length);
        int index = 0;
        while (index != this.subjectTemplate.Length)
        {
          C509CertificationRequestTemplate.RDNAttributeTemplate attributeTemplate = this.subjectTemplate[index];
          // A registry value takes precedence; the OID is written as byte-string contents only
          // when no registry value is set.
          if (C509CertificationRequestTemplate.RDNAttributeTemplate.accessRegistryValue(attributeTemplate) != null)
            encoder.writeInteger((long) C509CertificationRequestTemplate.RDNAttributeTemplate.accessRegistryValue(attributeTemplate).intValue());
          else
            encoder.writeByteString(C509Oids.toContents(C509CertificationRequestTemplate.RDNAttributeTemplate.accessOid(attributeTemplate)));
          encoder.writeUnsignedInteger(C509CertificationRequestTemplate.RDNAttributeTemplate.accessMinOccurs(attributeTemplate));
          encoder.writeUnsignedInteger(C509CertificationRequestTemplate.RDNAttributeTemplate.accessMaxOccurs(attributeTemplate));
          if (C509CertificationRequestTemplate.RDNAttributeTemplate.accessValueEncoding(attributeTemplate) == null)
            encoder.writeUndefined();
          else
            encoder.writeEncoded(C509CertificationRequestTemplate.RDNAttributeTemplate.accessValueEncoding(attributeTemplate));
          ++index;
        }
      }
      C509CertificationRequestTemplate.writeAlgorithms(encoder, this.publicKeyAlgorithms);
      // The sixth element is always undefined, matching the readUndefined call in getInstance.
      encoder.writeUndefined();
      if (this.extensionsTemplate == null)
      {
        encoder.writeUndefined();
      }
      else
      {
        encoder.writeArrayHeader(3 * this.extensionsTemplate.Length);
        int index = 0;
        while (index != this.extensionsTemplate.Length)
        {
          C509CertificationRequestTemplate.ExtensionTemplate extensionTemplate = this.extensionsTemplate[index];
          if (C509CertificationRequestTemplate.ExtensionTemplate.accessRegistryValue(extensionTemplate) != null)
            encoder.writeInteger((long) C509CertificationRequestTemplate.ExtensionTemplate.accessRegistryValue(extensionTemplate).intValue());
          else
            encoder.writeByteString(C509Oids.toContents(C509CertificationRequestTemplate.ExtensionTemplate.accessOid(extensionTemplate)));
          encoder.writeBoolean(C509CertificationRequestTemplate.ExtensionTemplate.accessOptional(extensionTemplate));
          if (C509CertificationRequestTemplate.ExtensionTemplate.accessValueEncoding(extensionTemplate) == null)
            encoder.writeUndefined();
          else
            encoder.writeEncoded(C509CertificationRequestTemplate.ExtensionTemplate.accessValueEncoding(extensionTemplate));
          ++index;
        }
      }
      return byteArrayOutputStream.toByteArray();
    }

    public virtual int getTemplateType()
    {
      return this.templateType;
    }

    public virtual int[] getCertificationRequestTypes()
    {
      // Returns a copy so callers cannot alter this template's array; null means the field was
      // undefined.
      return this.requestTypes != null ? (int[]) this.requestTypes.Clone() : null;
    }

    public virtual C509AlgorithmIdentifier[] getSubjectSignatureAlgorithms()
    {
      return this.signatureAlgorithms != null ? (C509AlgorithmIdentifier[]) this.signatureAlgorithms.Clone() : null;
    }

    public virtual C509CertificationRequestTemplate.RDNAttributeTemplate[] getSubjectTemplate()
    {
      return this.subjectTemplate != null ? (C509CertificationRequestTemplate.RDNAttributeTemplate[]) this.subjectTemplate.Clone() : null;
    }

    public virtual C509AlgorithmIdentifier[] getSubjectPublicKeyAlgorithms()
    {
      return this.publicKeyAlgorithms != null ? (C509AlgorithmIdentifier[]) this.publicKeyAlgorithms.Clone() : null;
    }

    public virtual C509CertificationRequestTemplate.ExtensionTemplate[] getExtensionsTemplate()
    {
      return this.extensionsTemplate != null ? (C509CertificationRequestTemplate.ExtensionTemplate[]) this.extensionsTemplate.Clone() : null;
    }

    /// <summary>
    /// Empty marker type; readNameTemplate passes it as null to reach the internal
    /// RDNAttributeTemplate constructor.
    /// </summary>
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
    /// One extension entry, identified either by a registry code or by an OID; whichever
    /// constructor is used sets exactly one of the two.
    /// </summary>
    [SourceFile(null)]
    public class ExtensionTemplate : global::java.lang.Object
    {
      private readonly Integer registryValue;
      private readonly ASN1ObjectIdentifier oid;
      private readonly bool optional;
      private readonly byte[] valueEncoding;

      /// <summary>
      /// The code and value bytes are stored as given; only readExtensionsTemplate checks codes
      /// against C509ExtensionType.
      /// </summary>
      public ExtensionTemplate(int registryValue, bool optional, byte[] valueEncoding)
      {
        this.registryValue = Integers.valueOf(registryValue);
        this.oid = null;
        this.optional = optional;
        this.valueEncoding = valueEncoding;
      }

      public ExtensionTemplate(ASN1ObjectIdentifier oid, bool optional, byte[] valueEncoding)
      {
        this.registryValue = null;
        this.oid = oid;
        this.optional = optional;
        this.valueEncoding = valueEncoding;
      }

      /// <summary>
      /// These static readers serve getEncoded; unlike getValueEncoding, accessValueEncoding
      /// returns the stored array itself.
      /// </summary>
      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static bool accessOptional(
        C509CertificationRequestTemplate.ExtensionTemplate template)
      {
        return template.optional;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static byte[] accessValueEncoding(
        C509CertificationRequestTemplate.ExtensionTemplate template)
      {
        return template.valueEncoding;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static Integer accessRegistryValue(
        C509CertificationRequestTemplate.ExtensionTemplate template)
      {
        return template.registryValue;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static ASN1ObjectIdentifier accessOid(
        C509CertificationRequestTemplate.ExtensionTemplate template)
      {
        return template.oid;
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

      /// <summary>
      /// Returns a copy of the stored bytes, or null when the value was undefined.
      /// </summary>
      public virtual byte[] getValueEncoding()
      {
        return this.valueEncoding != null ? Arrays.clone(this.valueEncoding) : null;
      }
    }

    /// <summary>
    /// One subject attribute entry with an identifier (registry code or OID), occurrence bounds and
    /// an optional value encoding; every constructor path ends in the private constructor, which
    /// enforces the bounds.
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
        C509CertificationRequestTemplate.RDNAttributeTemplate template)
      {
        return template.minOccurs;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static long accessMaxOccurs(
        C509CertificationRequestTemplate.RDNAttributeTemplate template)
      {
        return template.maxOccurs;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static byte[] accessValueEncoding(
        C509CertificationRequestTemplate.RDNAttributeTemplate template)
      {
        return template.valueEncoding;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static Integer accessRegistryValue(
        C509CertificationRequestTemplate.RDNAttributeTemplate template)
      {
        return template.registryValue;
      }

      [Modifiers(Modifiers.Static | Modifiers.Synthetic)]
      internal static ASN1ObjectIdentifier accessOid(
        C509CertificationRequestTemplate.RDNAttributeTemplate template)
      {
        return template.oid;
      }

      [Modifiers(Modifiers.Synthetic)]
      internal RDNAttributeTemplate(
        Integer registryValue,
        ASN1ObjectIdentifier oid,
        long minOccurs,
        long maxOccurs,
        byte[] valueEncoding,
        C509CertificationRequestTemplate.ConstructorAccess access)
        : this(registryValue, oid, minOccurs, maxOccurs, valueEncoding)
      {
      }

      /// <summary>
      /// Rejects maxOccurs &lt; 1 or maxOccurs &lt; minOccurs with IllegalArgumentException, so
      /// (1,0) fails and (0,3) passes; a negative minOccurs passes as long as maxOccurs is at least
      /// 1.
      /// </summary>
      private RDNAttributeTemplate(
        Integer registryValue,
        ASN1ObjectIdentifier oid,
        long minOccurs,
        long maxOccurs,
        byte[] valueEncoding)
      {
        if (maxOccurs < minOccurs || maxOccurs < 1L)
        {
          throw new IllegalArgumentException("maxOccurs must be positive and not less than minOccurs");
        }
        this.registryValue = registryValue;
        this.oid = oid;
        this.minOccurs = minOccurs;
        this.maxOccurs = maxOccurs;
        this.valueEncoding = valueEncoding;
      }

      /// <summary>
      /// Registry-code form: the code is boxed and the OID is left null.
      /// </summary>
      public RDNAttributeTemplate(int registryValue, long minOccurs, long maxOccurs, byte[] valueEncoding)
        : this(Integers.valueOf(registryValue), (ASN1ObjectIdentifier) null, minOccurs, maxOccurs, valueEncoding)
      {
      }

      /// <summary>
      /// OID form: the registry value is left null, so getEncoded writes the OID contents as a byte
      /// string.
      /// </summary>
      public RDNAttributeTemplate(ASN1ObjectIdentifier oid, long minOccurs, long maxOccurs, byte[] valueEncoding)
        : this((Integer) null, oid, minOccurs, maxOccurs, valueEncoding)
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
        return this.valueEncoding != null ? Arrays.clone(this.valueEncoding) : null;
      }
    }
  }
}
