// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Object: the base of ASN.1 structures, encoded through their primitive form.
namespace org.bouncycastle.asn1
{
	public abstract class ASN1Object : global::java.lang.Object, ASN1Encodable
	{
		public abstract ASN1Primitive toASN1Primitive();

		// DER for the DER types (the encoding of the primitive form).
		public virtual byte[] getEncoded()
		{
			return toASN1Primitive().bc.GetEncoded();
		}

		public override bool equals(object obj)
		{
			return obj == this || (obj is ASN1Encodable other && toASN1Primitive().bc.Equals(other.toASN1Primitive().bc));
		}

		public override int hashCode()
		{
			return toASN1Primitive().bc.GetHashCode();
		}
	}
}
