// Stand-in for BouncyCastle-Java's org.bouncycastle.asn1.x9.X9ECParameters: a named curve's domain parameters; the curve is the prime-field ECCurve stand-in.
namespace org.bouncycastle.asn1.x9
{
	using BigInteger = global::java.math.BigInteger;

	/// <summary>
	/// Makes every curve a prime-field ECCurve.Fp, even a binary-field one, which BouncyCastle-Java
	/// keeps in its own curve type.
	/// </summary>
	public class X9ECParameters : global::java.lang.Object
	{
		private readonly global::org.bouncycastle.math.ec.ECCurve curve;

		internal X9ECParameters(global::Org.BouncyCastle.Asn1.X9.X9ECParameters p)
		{
			global::Org.BouncyCastle.Math.EC.ECCurve c = p.Curve;
			curve = new global::org.bouncycastle.math.ec.ECCurve.Fp(big(c.Field.Characteristic), big(c.A.ToBigInteger()), big(c.B.ToBigInteger()), big(p.N), big(p.H));
		}

		private static BigInteger big(global::Org.BouncyCastle.Math.BigInteger x)
		{
			return new BigInteger(x.ToByteArray());
		}

		public virtual global::org.bouncycastle.math.ec.ECCurve getCurve()
		{
			return curve;
		}
	}
}
