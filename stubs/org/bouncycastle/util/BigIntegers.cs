// Stand-in for BouncyCastle-Java's org.bouncycastle.util.BigIntegers: BigInteger constants and exact conversions.
namespace org.bouncycastle.util
{
	public static class BigIntegers
	{
		public static readonly global::java.math.BigInteger ONE = global::java.math.BigInteger.ONE;

		// The value as a long; ArithmeticException when it does not fit in 64 bits.
		public static long longValueExact(global::java.math.BigInteger x)
		{
			return x.longValueExact();
		}
	}
}
