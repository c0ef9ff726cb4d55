// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Integer: an INTEGER, handing on to BouncyCastle.Cryptography's DerInteger.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public class ASN1Integer : ASN1Primitive
	{
		private readonly Bc.DerInteger value;

		public ASN1Integer(long value)
		{
			this.value = Bc.DerInteger.ValueOf(value);
		}

		public ASN1Integer(global::java.math.BigInteger value)
		{
			this.value = new Bc.DerInteger(new global::Org.BouncyCastle.Math.BigInteger(value.toByteArray()));
		}

		internal ASN1Integer(Bc.DerInteger value)
		{
			this.value = value;
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return value;
		}

		public virtual global::java.math.BigInteger getValue()
		{
			return new global::java.math.BigInteger(value.Value.ToByteArray());
		}

		public static ASN1Integer getInstance(object obj)
		{
			return getInstance<ASN1Integer>(obj);
		}

		public virtual bool hasValue(int x)
		{
			return value.HasValue(x);
		}

		// The INTEGER under a tag, tagged explicitly or implicitly.
		public static ASN1Integer getInstance(ASN1TaggedObject taggedObject, bool declaredExplicit)
		{
			return getInstance(taggedObject.getBaseUniversal(declaredExplicit, 2));
		}
	}
}
