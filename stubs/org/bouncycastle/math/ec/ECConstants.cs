// Stand-in for BouncyCastle-Java's org.bouncycastle.math.ec.ECConstants: the small integer constants of the curve code.
namespace org.bouncycastle.math.ec
{
	public static class ECConstants
	{
		public static readonly global::java.math.BigInteger ZERO = global::java.math.BigInteger.valueOf(0L);

		public static readonly global::java.math.BigInteger ONE = global::java.math.BigInteger.valueOf(1L);

		public static readonly global::java.math.BigInteger TWO = global::java.math.BigInteger.valueOf(2L);
	}
}
