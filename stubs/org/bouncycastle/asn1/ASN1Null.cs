// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.ASN1Null: the NULL base class, handing on to BouncyCastle.Cryptography's DerNull.
namespace org.bouncycastle.asn1
{
	using Bc = global::Org.BouncyCastle.Asn1;

	public abstract class ASN1Null : ASN1Primitive
	{
		internal ASN1Null()
		{
		}

		internal override Bc.Asn1Object toBouncyCastle()
		{
			return Bc.DerNull.Instance;
		}
	}
}
