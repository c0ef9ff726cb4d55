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

		// A copy of a with b added at the end.
		public static byte[] append(byte[] a, byte b)
		{
			if (a == null)
			{
				return new byte[1] { b };
			}
			byte[] result = new byte[a.Length + 1];
			global::System.Array.Copy(a, 0, result, 0, a.Length);
			result[a.Length] = b;
			return result;
		}

		// Reads every byte of buf[off..off+len), whatever their values.
		public static bool areAllZeroes(byte[] buf, int off, int len)
		{
			int bits = 0;
			for (int i = 0; i < len; i++)
			{
				bits |= buf[off + i];
			}
			return bits == 0;
		}

		public static void clear(byte[] data)
		{
			if (data != null)
			{
				global::System.Array.Clear(data, 0, data.Length);
			}
		}

		public static int hashCode(int[] data, int off, int len)
		{
			return BcArrays.GetHashCode(data, off, len);
		}

		public static void fill(byte[] a, byte val)
		{
			global::System.Array.Fill(a, val);
		}

		// [fromIndex, toIndex) set to val.
		public static void fill(byte[] a, int fromIndex, int toIndex, byte val)
		{
			global::System.Array.Fill(a, val, fromIndex, toIndex - fromIndex);
		}
	}
}
