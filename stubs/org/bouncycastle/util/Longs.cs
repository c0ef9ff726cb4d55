// Stand-in for BouncyCastle-Java's org.bouncycastle.util.Longs: boxing helpers for long.
namespace org.bouncycastle.util
{
	public static class Longs
	{
		public static global::java.lang.Long valueOf(long value)
		{
			return global::java.lang.Long.valueOf(value);
		}
	}
}
