// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1IA5String: the IA5String base class, handing on to BouncyCastle.Cryptography's DerIA5String.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public abstract class ASN1IA5String : ASN1Primitive, ASN1String
	{
		internal readonly Bc.DerIA5String value;

		internal ASN1IA5String(string @string)
		{
			if (@string == null)
			{
				throw new global::java.lang.NullPointerException("'string' cannot be null");
			}
			try
			{
				// Characters are always validated here, so a non-IA5 character throws;
				// BouncyCastle-Java's DERIA5String(String) skips that check.
				value = new Bc.DerIA5String(@string, true);
			}
			catch (global::System.ArgumentException e)
			{
				throw new global::java.lang.IllegalArgumentException(e.Message, e);
			}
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

		public static ASN1IA5String getInstance(object obj)
		{
			return getInstance<ASN1IA5String>(obj);
		}
	}
}
