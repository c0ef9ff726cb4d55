using System;
using IKVM.Attributes;
using org.bouncycastle.asn1.x509;

namespace org.bouncycastle.cbor.c509
{
  /// <summary>
  /// Immutable options: every with-method returns a new instance and never changes the receiver.
  /// </summary>
  [SourceFile(null)]
  public class C509ConversionOptions : global::java.lang.Object
  {
    public static readonly C509ConversionOptions DEFAULT;
    private readonly bool pointCompression;
    private readonly int ecdsaSignatureValueWidth;

    static C509ConversionOptions()
    {
      // The default has point compression on and an ECDSA signature value width of 0.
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

    private C509ConversionOptions(bool b, int i)
    {
      this.pointCompression = b;
      this.ecdsaSignatureValueWidth = i;
    }

    public virtual C509ConversionOptions withPointCompression(bool b)
    {
      int num = b ? 1 : 0;
      return new C509ConversionOptions(num != 0, this.ecdsaSignatureValueWidth);
    }

    public virtual C509ConversionOptions withEcdsaSignatureValueWidth(int i)
    {
      return new C509ConversionOptions(this.pointCompression, i);
    }
  }
}
