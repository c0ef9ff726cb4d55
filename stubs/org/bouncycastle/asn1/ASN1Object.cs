// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Object: an ASN.1 structure, encoded and compared through its base form.
namespace org.bouncycastle.asn1
{
	public abstract class ASN1Object : global::java.lang.Object, ASN1Encodable
	{
		public abstract ASN1Primitive toASN1Primitive();

		public virtual byte[] getEncoded()
		{
			return toASN1Primitive().toBouncyCastle().GetEncoded();
		}

		// "DER" or "DL"; anything else gives the plain (BER) encoding, as in BouncyCastle-Java.
		public virtual byte[] getEncoded(string encoding)
		{
			return toASN1Primitive().toBouncyCastle().GetEncoded(encoding);
		}

		public override bool equals(object o)
		{
			return o == this || (o is ASN1Encodable other && toASN1Primitive().equals(other.toASN1Primitive()));
		}

		public override int hashCode()
		{
			return toASN1Primitive().hashCode();
		}
	}
}
