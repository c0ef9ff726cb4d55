// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ECDomainParameters: a curve with its base point, order and cofactor, handing on to BouncyCastle.Cryptography's ECDomainParameters over an FpCurve.
namespace org.bouncycastle.crypto.@params
{
	using Bc = global::Org.BouncyCastle.Crypto.Parameters;

	public class ECDomainParameters : global::java.lang.Object, BouncyCastleForm<Bc.ECDomainParameters>
	{
		private readonly global::org.bouncycastle.math.ec.ECCurve curve;

		private readonly global::org.bouncycastle.math.ec.ECPoint g;

		private readonly global::java.math.BigInteger n;

		private readonly global::java.math.BigInteger h;

		public ECDomainParameters(global::org.bouncycastle.math.ec.ECCurve curve, global::org.bouncycastle.math.ec.ECPoint g, global::java.math.BigInteger n, global::java.math.BigInteger h)
		{
			this.curve = curve;
			this.g = g.normalize();
			this.n = n;
			this.h = h;
		}

		// Same curve, base point, order and cofactor.
		public override bool equals(object obj)
		{
			return obj == this || (obj is ECDomainParameters other && curve.equals(other.curve) && g.equals(other.g) && n.equals(other.n) && h.equals(other.h));
		}

		public override int hashCode()
		{
			return curve.hashCode() ^ (g.hashCode() * 37) ^ (n.hashCode() * 257);
		}

		public virtual global::org.bouncycastle.math.ec.ECCurve getCurve()
		{
			return curve;
		}

		// The prime-field curve with this domain's order and cofactor; the base point by its uncompressed encoding.
		Bc.ECDomainParameters BouncyCastleForm<Bc.ECDomainParameters>.toBouncyCastle()
		{
			global::Org.BouncyCastle.Math.EC.FpCurve bcCurve = new global::Org.BouncyCastle.Math.EC.FpCurve(toBouncyCastle(((global::org.bouncycastle.math.ec.ECCurve.AbstractFp)curve).getQ()), toBouncyCastle(curve.getA().toBigInteger()), toBouncyCastle(curve.getB().toBigInteger()), toBouncyCastle(n), toBouncyCastle(h));
			return new Bc.ECDomainParameters(bcCurve, bcCurve.DecodePoint(g.getEncoded(false)), toBouncyCastle(n), toBouncyCastle(h));
		}

		private static global::Org.BouncyCastle.Math.BigInteger toBouncyCastle(global::java.math.BigInteger x)
		{
			return new global::Org.BouncyCastle.Math.BigInteger(x.toByteArray());
		}
	}
}
