// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ECPublicKeyParameters: an EC public point with its domain parameters, handing on to BouncyCastle.Cryptography's ECPublicKeyParameters.
namespace org.bouncycastle.crypto.@params
{
	using Bc = global::Org.BouncyCastle.Crypto.Parameters;

	public class ECPublicKeyParameters : ECKeyParameters, BouncyCastleForm<global::Org.BouncyCastle.Crypto.ICipherParameters>
	{
		private readonly global::org.bouncycastle.math.ec.ECPoint q;

		public ECPublicKeyParameters(global::org.bouncycastle.math.ec.ECPoint q, ECDomainParameters parameters)
			: base(false, parameters)
		{
			this.q = q.normalize();
		}

		public virtual global::org.bouncycastle.math.ec.ECPoint getQ()
		{
			return q;
		}

		// The point is carried over by its uncompressed encoding onto the BouncyCastle.Cryptography curve.
		global::Org.BouncyCastle.Crypto.ICipherParameters BouncyCastleForm<global::Org.BouncyCastle.Crypto.ICipherParameters>.toBouncyCastle()
		{
			Bc.ECDomainParameters domain = ((BouncyCastleForm<Bc.ECDomainParameters>)getParameters()).toBouncyCastle();
			return new Bc.ECPublicKeyParameters(domain.Curve.DecodePoint(q.getEncoded(false)), domain);
		}
	}
}
