// Stand-in for BouncyCastle-Java's org.bouncycastle.util.Arrays: array helpers, handing on to BouncyCastle.Cryptography's Arrays where it has them.
namespace org.bouncycastle.util
{
	using BcArrays = global::Org.BouncyCastle.Utilities.Arrays;

	public static class Arrays
	{
		public static byte[] clone(byte[] data)
		{
			return data == null ? null : (byte[])data.Clone();
		}

		// [from, to): a range past the end is padded with zeros, as java.util.Arrays does.
		public static byte[] copyOfRange(byte[] original, int from, int to)
		{
			if (from > original.Length || from < 0)
			{
				throw new global::java.lang.IndexOutOfBoundsException(from + " > " + original.Length);
			}
			if (from > to)
			{
				throw new global::java.lang.IllegalArgumentException(from + " > " + to);
			}
			byte[] copy = new byte[to - from];
			global::System.Array.Copy(original, from, copy, 0, global::System.Math.Min(original.Length - from, to - from));
			return copy;
		}

		public static bool areEqual(byte[] a, byte[] b)
		{
			return BcArrays.AreEqual(a, b);
		}

		public static bool constantTimeAreEqual(byte[] a, byte[] b)
		{
			return BcArrays.FixedTimeEquals(a, b);
		}

		public static int hashCode(byte[] data)
		{
			return BcArrays.GetHashCode(data);
		}

		public static byte[] concatenate(byte[] a, byte[] b)
		{
			return BcArrays.Concatenate(a, b);
		}
	}
}
