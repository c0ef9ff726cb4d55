// Stand-in for BouncyCastle-Java's org.bouncycastle.math.raw.Nat256: 256-bit unsigned integers as 8 little-endian 32-bit words.
namespace org.bouncycastle.math.raw
{
	public static class Nat256
	{
		public static int[] create()
		{
			return new int[8];
		}

		public static void copy(int[] x, int xOff, int[] z, int zOff)
		{
			global::System.Array.Copy(x, xOff, z, zOff, 8);
		}

		public static bool isZero(int[] x)
		{
			for (int i = 0; i < 8; i++)
			{
				if (x[i] != 0)
				{
					return false;
				}
			}
			return true;
		}

		public static void zero(int[] z)
		{
			global::System.Array.Clear(z, 0, 8);
		}

		public static bool eq(int[] x, int[] y)
		{
			for (int i = 7; i >= 0; i--)
			{
				if (x[i] != y[i])
				{
					return false;
				}
			}
			return true;
		}

		// x >= y as unsigned values.
		public static bool gte(int[] x, int[] y)
		{
			for (int i = 7; i >= 0; i--)
			{
				uint a = (uint)x[i];
				uint b = (uint)y[i];
				if (a != b)
				{
					return a > b;
				}
			}
			return true;
		}

		// z = x + y mod 2^256; returns the carry out (0 or 1).
		public static int add(int[] x, int[] y, int[] z)
		{
			ulong c = 0;
			for (int i = 0; i < 8; i++)
			{
				c += (ulong)(uint)x[i] + (uint)y[i];
				z[i] = (int)c;
				c >>= 32;
			}
			return (int)c;
		}

		// z = x - y mod 2^256; returns -1 on a borrow, else 0.
		public static int sub(int[] x, int[] y, int[] z)
		{
			long c = 0;
			for (int i = 0; i < 8; i++)
			{
				c += (long)(uint)x[i] - (uint)y[i];
				z[i] = (int)c;
				c >>= 32;
			}
			return (int)c;
		}

		// z = z - x; returns -1 on a borrow, else 0.
		public static int subFrom(int[] x, int[] z)
		{
			return sub(z, x, z);
		}

		// zz[0..16) = x * y.
		public static void mul(int[] x, int[] y, int[] zz)
		{
			ulong[] acc = new ulong[16];
			for (int i = 0; i < 8; i++)
			{
				ulong c = 0;
				ulong xi = (uint)x[i];
				for (int j = 0; j < 8; j++)
				{
					c += xi * (uint)y[j] + acc[i + j];
					acc[i + j] = (uint)c;
					c >>= 32;
				}
				acc[i + 8] = c;
			}
			for (int i = 0; i < 16; i++)
			{
				zz[i] = (int)acc[i];
			}
		}

		// zz[0..16) = x * x.
		public static void square(int[] x, int[] zz)
		{
			mul(x, x, zz);
		}

		// Refuses a negative value or one wider than 256 bits.
		public static int[] fromBigInteger(global::java.math.BigInteger x)
		{
			if (x.signum() < 0 || x.bitLength() > 256)
			{
				throw new global::java.lang.IllegalArgumentException();
			}
			byte[] be = global::org.bouncycastle.util.BigIntegers.asUnsignedByteArray(32, x);
			int[] z = create();
			for (int i = 0; i < 8; i++)
			{
				z[i] = global::System.Buffers.Binary.BinaryPrimitives.ReadInt32BigEndian(new global::System.ReadOnlySpan<byte>(be, 28 - 4 * i, 4));
			}
			return z;
		}

		public static global::java.math.BigInteger toBigInteger(int[] x)
		{
			byte[] be = new byte[32];
			for (int i = 0; i < 8; i++)
			{
				global::System.Buffers.Binary.BinaryPrimitives.WriteInt32BigEndian(new global::System.Span<byte>(be, 28 - 4 * i, 4), x[i]);
			}
			return new global::java.math.BigInteger(1, be);
		}
	}
}
