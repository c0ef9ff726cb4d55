// Stand-in for java.math.BigInteger: an immutable signed integer with Java's semantics, handing on to System.Numerics.BigInteger.
namespace java.math
{
	using N = global::System.Numerics.BigInteger;

	public class BigInteger : global::java.lang.Number, global::java.lang.Comparable
	{
		public static readonly BigInteger ZERO = new BigInteger(N.Zero);

		public static readonly BigInteger ONE = new BigInteger(N.One);

		private readonly N value;

		private BigInteger(N value)
		{
			this.value = value;
		}

		public BigInteger(string val)
			: this(val, 10)
		{
		}

		/// <summary>
		/// Unlike Java, the radix is not checked against 2 to 36, non-ASCII digits such as
		/// fullwidth ones are rejected, and bad text throws IllegalArgumentException rather than
		/// its NumberFormatException subclass, so a catch of that subclass misses it.
		/// </summary>
		public BigInteger(string val, int radix)
		{
			if (val == null)
			{
				throw new global::java.lang.NullPointerException();
			}
			bool negative = val.StartsWith("-");
			string digits = negative || val.StartsWith("+") ? val.Substring(1) : val;
			if (digits.Length == 0)
			{
				throw new global::java.lang.IllegalArgumentException("Zero length BigInteger");
			}
			N result = N.Zero;
			foreach (char c in digits)
			{
				int d = global::System.Char.IsDigit(c) ? c - '0' : global::System.Char.IsLetter(c) ? char.ToLowerInvariant(c) - 'a' + 10 : 99;
				if (d >= radix)
				{
					throw new global::java.lang.IllegalArgumentException("Illegal digit in BigInteger: " + val);
				}
				result = result * radix + d;
			}
			value = negative ? -result : result;
		}

		// Two's-complement big-endian bytes.
		public BigInteger(byte[] val)
		{
			if (val.Length == 0)
			{
				throw new global::java.lang.IllegalArgumentException("Zero length BigInteger");
			}
			value = new N(val, isUnsigned: false, isBigEndian: true);
		}

		// Sign and big-endian magnitude.
		public BigInteger(int signum, byte[] magnitude)
		{
			if (signum < -1 || signum > 1)
			{
				throw new global::java.lang.IllegalArgumentException("Invalid signum value");
			}
			N m = new N(magnitude, isUnsigned: true, isBigEndian: true);
			if (signum == 0 && !m.IsZero)
			{
				throw new global::java.lang.IllegalArgumentException("signum-magnitude mismatch");
			}
			value = signum < 0 ? -m : m;
		}

		public static BigInteger valueOf(long val)
		{
			return new BigInteger(new N(val));
		}

		public BigInteger add(BigInteger val) => new BigInteger(value + val.value);

		public BigInteger subtract(BigInteger val) => new BigInteger(value - val.value);

		public BigInteger multiply(BigInteger val) => new BigInteger(value * val.value);

		public BigInteger divide(BigInteger val)
		{
			checkDivisor(val);
			return new BigInteger(N.Divide(value, val.value));
		}

		public BigInteger[] divideAndRemainder(BigInteger val)
		{
			checkDivisor(val);
			N q = N.DivRem(value, val.value, out N r);
			return new BigInteger[] { new BigInteger(q), new BigInteger(r) };
		}

		// Never negative; the modulus must be positive.
		public BigInteger mod(BigInteger m)
		{
			checkModulus(m);
			N r = N.Remainder(value, m.value);
			return new BigInteger(r.Sign < 0 ? r + m.value : r);
		}

		public BigInteger modPow(BigInteger exponent, BigInteger m)
		{
			checkModulus(m);
			if (exponent.value.Sign < 0)
			{
				return modInverse(m).modPow(exponent.negate(), m);
			}
			return new BigInteger(N.ModPow(mod(m).value, exponent.value, m.value));
		}

		public BigInteger modInverse(BigInteger m)
		{
			checkModulus(m);
			N a = mod(m).value, b = m.value, x0 = N.One, x1 = N.Zero;
			while (!b.IsZero)
			{
				N q = N.DivRem(a, b, out N r);
				(a, b) = (b, r);
				(x0, x1) = (x1, x0 - q * x1);
			}
			if (!a.IsOne)
			{
				throw new global::java.lang.ArithmeticException("BigInteger not invertible.");
			}
			return new BigInteger(x0).mod(m);
		}

		public BigInteger pow(int exponent)
		{
			if (exponent < 0)
			{
				throw new global::java.lang.ArithmeticException("Negative exponent");
			}
			return new BigInteger(N.Pow(value, exponent));
		}

		public BigInteger negate() => new BigInteger(-value);

		public BigInteger and(BigInteger val) => new BigInteger(value & val.value);

		public BigInteger or(BigInteger val) => new BigInteger(value | val.value);

		public BigInteger shiftLeft(int n) => n >= 0 ? new BigInteger(value << n) : shiftRight(-n);

		// Arithmetic shift: rounds toward negative infinity, as Java does.
		public BigInteger shiftRight(int n) => n >= 0 ? new BigInteger(value >> n) : shiftLeft(-n);

		public bool testBit(int n)
		{
			if (n < 0)
			{
				throw new global::java.lang.ArithmeticException("Negative bit address");
			}
			return !((value >> n) & N.One).IsZero;
		}

		// Bits in the minimal two's-complement form, sign bit excluded.
		public int bitLength() => (int)(value.Sign < 0 ? (-value - 1).GetBitLength() : value.GetBitLength());

		public int signum() => value.Sign;

		public int compareTo(BigInteger val) => value.CompareTo(val.value);

		public int compareTo(object o) => compareTo((BigInteger)o);

		// Two's-complement big-endian bytes, shortest form with at least one sign bit.
		public byte[] toByteArray() => value.ToByteArray(isUnsigned: false, isBigEndian: true);

		public override int intValue() => (int)(uint)(value & uint.MaxValue);

		public override long longValue() => (long)(ulong)(value & ulong.MaxValue);

		public override double doubleValue() => (double)value;

		public long longValueExact()
		{
			if (value < long.MinValue || value > long.MaxValue)
			{
				throw new global::java.lang.ArithmeticException("BigInteger out of long range");
			}
			return (long)value;
		}

		public override bool equals(object x) => x is BigInteger b && b.value == value;

		/// <summary>
		/// System.Numerics' hash, not Java's formula over the magnitude, so the same number hashes
		/// differently than in Java.
		/// </summary>
		public override int hashCode() => value.GetHashCode();

		/// <summary>
		/// Formatted with the current culture's negative sign, which in some cultures is not the
		/// '-' Java always writes; toString(10) lands here too.
		/// </summary>
		public override string toString() => value.ToString();

		private static void checkDivisor(BigInteger val)
		{
			if (val.value.IsZero)
			{
				throw new global::java.lang.ArithmeticException("BigInteger divide by zero");
			}
		}

		private static void checkModulus(BigInteger m)
		{
			if (m.value.Sign <= 0)
			{
				throw new global::java.lang.ArithmeticException("BigInteger: modulus not positive");
			}
		}

		// Digits in the given radix (2..36), lowercase, with a leading '-' when negative.
		public string toString(int radix)
		{
			if (radix == 10 || radix < 2 || radix > 36)
			{
				return toString();
			}
			N m = N.Abs(value);
			if (m.IsZero)
			{
				return "0";
			}
			global::System.Text.StringBuilder sb = new global::System.Text.StringBuilder();
			while (!m.IsZero)
			{
				sb.Insert(0, "0123456789abcdefghijklmnopqrstuvwxyz"[(int)(m % radix)]);
				m /= radix;
			}
			return (value.Sign < 0 ? "-" : "") + sb.ToString();
		}
	}
}
