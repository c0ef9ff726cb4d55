// Stand-in for BouncyCastle-Java's BLS12-381 public key parameters: the G1 point.
namespace org.bouncycastle.crypto.@params
{
	public class BLSPublicKeyParameters : AsymmetricKeyParameter
	{
		private readonly global::org.bouncycastle.math.ec.ECPoint publicPoint;

		public BLSPublicKeyParameters(global::org.bouncycastle.math.ec.ECPoint publicPoint)
			: base(false)
		{
			this.publicPoint = publicPoint;
		}

		public virtual global::org.bouncycastle.math.ec.ECPoint getPublicPoint()
		{
			return publicPoint;
		}
	}
}
