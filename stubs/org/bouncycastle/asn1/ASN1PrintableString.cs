// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1PrintableString: the PrintableString base class, handing on to BouncyCastle.Cryptography's DerPrintableString.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public abstract class ASN1PrintableString : ASN1Primitive, ASN1String
	{
		internal readonly Bc.DerPrintableString value;

		internal ASN1PrintableString(string @string)
		{
			if (@string == null)
			{
				throw new global::java.lang.NullPointerException("'string' cannot be null");
			}
			value = new Bc.DerPrintableString(@string);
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
	}
}
