/*
 * Holds two conversion settings, point compression and an ECDSA signature value width, which are
 * read through internal getters. The with methods return a new instance and leave the original
 * unchanged.
 */
using System;
using IKVM.Attributes;
using org.bouncycastle.asn1.x509;

namespace org.bouncycastle.cbor.c509
{
  [SourceFile(null)]
  public class C509ConversionOptions : global::java.lang.Object
  {
    public static readonly C509ConversionOptions DEFAULT;
    private readonly bool pointCompression;
    private readonly int ecdsaSignatureValueWidth;

    static C509ConversionOptions()
    {
      // DEFAULT turns point compression on and sets the width to 0.
      C509ConversionOptions.DEFAULT = new C509ConversionOptions(true, 0);
    }

    internal virtual int getEcdsaSignatureValueWidth()
    {
      return this.ecdsaSignatureValueWidth;
    }

    internal virtual bool isPointCompression()
    {
      return this.pointCompression;
    }

    private C509ConversionOptions(bool pointCompression, int ecdsaSignatureValueWidth)
    {
      this.pointCompression = pointCompression;
      this.ecdsaSignatureValueWidth = ecdsaSignatureValueWidth;
    }

    public virtual C509ConversionOptions withPointCompression(bool enabled)
    {
      return new C509ConversionOptions(enabled, this.ecdsaSignatureValueWidth);
    }

    public virtual C509ConversionOptions withEcdsaSignatureValueWidth(int width)
    {
      return new C509ConversionOptions(this.pointCompression, width);
    }
  }
}
