// Stand-in for BouncyCastle-Java's org.bouncycastle.math.raw.Nat: unsigned integers of any number of 32-bit little-endian words.
namespace org.bouncycastle.math.raw
{
	public static class Nat
	{
		// z[0..len) += x[0..len); returns the carry out (0 or 1).
		public static int addTo(int len, int[] x, int[] z)
		{
			ulong c = 0;
			for (int i = 0; i < len; i++)
			{
				c += (ulong)(uint)x[i] + (uint)z[i];
				z[i] = (int)c;
				c >>= 32;
			}
			return (int)c;
		}
	}
}
