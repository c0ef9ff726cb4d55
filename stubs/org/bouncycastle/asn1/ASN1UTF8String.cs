// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1UTF8String: the UTF8String base class, handing on to BouncyCastle.Cryptography's DerUtf8String.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public abstract class ASN1UTF8String : ASN1Primitive, ASN1String
	{
		internal readonly Bc.DerUtf8String value;

		internal ASN1UTF8String(string @string)
		{
			if (@string == null)
			{
				throw new global::java.lang.NullPointerException("'string' cannot be null");
			}
			value = new Bc.DerUtf8String(@string);
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return value;
		}

		public virtual string getString()
		{
			return value.GetString();
		}

		public override string toString()
		{
			return getString();
		}

		public static ASN1UTF8String getInstance(object obj)
		{
			return getInstance<ASN1UTF8String>(obj);
		}
	}
}
