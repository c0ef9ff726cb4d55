// Stand-in for BouncyCastle-Java's org.bouncycastle.crypto.params.ECDomainParameters: an elliptic-curve domain; only its curve is read here.
namespace org.bouncycastle.crypto.@params
{
	public class ECDomainParameters : global::java.lang.Object
	{
		private readonly global::org.bouncycastle.math.ec.ECCurve curve;

		internal ECDomainParameters(global::org.bouncycastle.math.ec.ECCurve curve)
		{
			this.curve = curve;
		}

		public virtual global::org.bouncycastle.math.ec.ECCurve getCurve()
		{
			return curve;
		}
	}
}
