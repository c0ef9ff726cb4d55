/*
 * Holds one extension, identified by a registry integer or an OID, with a critical flag and two
 * byte forms of its value.
 */
using System;
using IKVM.Attributes;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor.c509
{
  [SourceFile(null)]
  public class C509Extension : global::java.lang.Object
  {
    private readonly Integer registryValue;
    private readonly ASN1ObjectIdentifier oid;
    private readonly bool critical;
    private readonly byte[] cborValue;
    private readonly byte[] extnValue;

    public virtual Integer getRegistryValue()
    {
      return this.registryValue;
    }

    public virtual ASN1ObjectIdentifier getExtnId()
    {
      return this.oid;
    }

    public virtual bool isCritical()
    {
      return this.critical;
    }

    /// <summary>
    /// Returns the stored array itself, without a copy, for internal callers.
    /// </summary>
    internal virtual byte[] getCborValue()
    {
      return this.cborValue;
    }

    /// <summary>
    /// The public accessor returns a copy via Arrays.clone so callers cannot change the stored
    /// bytes.
    /// </summary>
    public virtual byte[] getExtnValue()
    {
      return Arrays.clone(this.extnValue);
    }

    /// <summary>
    /// Only code in the same assembly can create instances; the arguments are stored as given,
    /// without checks.
    /// </summary>
    internal C509Extension(
      Integer registryValue,
      ASN1ObjectIdentifier oid,
      bool critical,
      byte[] cborValue,
      byte[] extnValue)
    {
      this.registryValue = registryValue;
      this.oid = oid;
      this.critical = critical;
      this.cborValue = cborValue;
      this.extnValue = extnValue;
    }
  }
}
