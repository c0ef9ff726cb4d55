// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1OctetString: the OCTET STRING base class.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public abstract class ASN1OctetString : ASN1Primitive
	{
		internal readonly byte[] @string;

		internal ASN1OctetString(byte[] @string)
		{
			if (@string == null)
			{
				throw new global::java.lang.NullPointerException("'string' cannot be null");
			}
			this.@string = @string;
		}

		public virtual byte[] getOctets()
		{
			return @string;
		}

		public static ASN1OctetString getInstance(object obj)
		{
			return getInstance<ASN1OctetString>(obj);
		}
	}
}
