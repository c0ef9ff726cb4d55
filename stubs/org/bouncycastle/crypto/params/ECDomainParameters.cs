// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ECDomainParameters: a curve with its base point, order and cofactor.
namespace org.bouncycastle.crypto.@params
{
	public class ECDomainParameters : global::java.lang.Object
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
	}
}
