using System;
using IKVM.Attributes;
using java.lang;
using org.bouncycastle.asn1;
using org.bouncycastle.util;

namespace org.bouncycastle.cbor.c509
{
  /// <summary>
  /// Holds an extension's id (a registry code or an OID), its critical flag, a CBOR value and an
  /// extnValue. The arrays are stored as given.
  /// </summary>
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
    /// Returns the internal array without copying, unlike getExtnValue, so callers must not change
    /// it.
    /// </summary>
    internal virtual byte[] getCborValue()
    {
      return this.cborValue;
    }

    public virtual byte[] getExtnValue()
    {
      return Arrays.clone(this.extnValue);
    }

    internal C509Extension(
      Integer i,
      ASN1ObjectIdentifier asnoi,
      bool b,
      byte[] barr1,
      byte[] barr2)
    {
      int num = b ? 1 : 0;
      this.registryValue = i;
      this.oid = asnoi;
      this.critical = num != 0;
      this.cborValue = barr1;
      this.extnValue = barr2;
    }
  }
}
