// Stand-in for BouncyCastle-Java's org.bouncycastle.math.ec.ECCurve: an elliptic curve; only its field size is read here.
namespace org.bouncycastle.math.ec
{
	public abstract class ECCurve : global::java.lang.Object
	{
		public abstract int getFieldSize();
	}
}
