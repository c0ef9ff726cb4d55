// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Integer: an ASN.1 INTEGER, handing on to BouncyCastle.Cryptography's DerInteger.
namespace org.bouncycastle.asn1
{
	public class ASN1Integer : ASN1Primitive
	{
		internal ASN1Integer(global::Org.BouncyCastle.Asn1.DerInteger bc)
			: base(bc)
		{
		}

		public ASN1Integer(long value)
			: base(new global::Org.BouncyCastle.Asn1.DerInteger(value))
		{
		}

		public static ASN1Integer getInstance(object obj)
		{
			return getInstance<ASN1Integer>(obj, "integer");
		}

		public virtual bool hasValue(int x)
		{
			return ((global::Org.BouncyCastle.Asn1.DerInteger)bc).HasValue(x);
		}
	}
}
