// Stand-in for BouncyCastle-Java's org.bouncycastle.util.BigIntegers: fixed-length encodings, random values in a range and modular helpers.
namespace org.bouncycastle.util
{
	using BigInteger = global::java.math.BigInteger;

	public static class BigIntegers
	{
		// Unsigned big-endian, left-padded with zeros to exactly length bytes.
		public static byte[] asUnsignedByteArray(int length, BigInteger value)
		{
			byte[] bytes = value.toByteArray();
			if (bytes.Length == length)
			{
				return bytes;
			}
			int start = bytes[0] == 0 && bytes.Length != 1 ? 1 : 0;
			int count = bytes.Length - start;
			if (count > length)
			{
				throw new global::java.lang.IllegalArgumentException("standard length exceeded for value");
			}
			byte[] result = new byte[length];
			global::System.Array.Copy(bytes, start, result, length - count, count);
			return result;
		}

		// A non-negative value of at most bitLength bits from the random's bytes (big-endian, excess top bits cleared).
		public static BigInteger createRandomBigInteger(int bitLength, global::java.security.SecureRandom random)
		{
			byte[] bytes = new byte[(bitLength + 7) / 8];
			if (bytes.Length == 0)
			{
				return BigInteger.ZERO;
			}
			random.nextBytes(bytes);
			bytes[0] &= (byte)(0xFF >> (8 * bytes.Length - bitLength));
			return new BigInteger(1, bytes);
		}

		// Uniform in [min, max], drawn by rejection with max's bit length.
		public static BigInteger createRandomInRange(BigInteger min, BigInteger max, global::java.security.SecureRandom random)
		{
			int cmp = min.compareTo(max);
			if (cmp >= 0)
			{
				if (cmp > 0)
				{
					throw new global::java.lang.IllegalArgumentException("'min' may not be greater than 'max'");
				}
				return min;
			}
			while (true)
			{
				BigInteger x = createRandomBigInteger(max.bitLength(), random);
				if (x.compareTo(min) >= 0 && x.compareTo(max) <= 0)
				{
					return x;
				}
			}
		}

		public static BigInteger modAdd(BigInteger m, BigInteger x, BigInteger y)
		{
			return x.add(y).mod(m);
		}

		public static BigInteger modMult(BigInteger m, BigInteger x, BigInteger y)
		{
			return x.multiply(y).mod(m);
		}

		// The inverse of x modulo an odd m; ArithmeticException when m is even or x has none.
		public static BigInteger modOddInverse(BigInteger m, BigInteger x)
		{
			if (!m.testBit(0))
			{
				throw new global::java.lang.ArithmeticException("Modulus must be odd");
			}
			return x.mod(m).modInverse(m);
		}

		// The magnitude of a non-negative value, with no sign octet.
		public static byte[] asUnsignedByteArray(BigInteger value)
		{
			byte[] bytes = value.toByteArray();
			return bytes.Length > 1 && bytes[0] == 0 ? global::org.bouncycastle.util.Arrays.copyOfRange(bytes, 1, bytes.Length) : bytes;
		}

		public static readonly BigInteger ONE = BigInteger.ONE;

		// The value as a long; ArithmeticException when it does not fit in 64 bits.
		public static long longValueExact(BigInteger x)
		{
			return x.longValueExact();
		}
	}
}
