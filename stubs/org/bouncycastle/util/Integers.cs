// Stand-in for BouncyCastle-Java's org.bouncycastle.util.Integers: boxing helpers for int.
namespace org.bouncycastle.util
{
	public static class Integers
	{
		public static global::java.lang.Integer valueOf(int value)
		{
			return global::java.lang.Integer.valueOf(value);
		}
	}
}
