// Stand-in for java.lang.Double: a boxed double; equality and hash go by the IEEE 754 bits, as Java's do.
namespace java.lang
{
	/// <summary>
	/// Wraps a double as Java's Double does, except compareTo, which uses .NET's order: NaN sorts
	/// below every number and 0.0 equals -0.0, where Java puts NaN last and -0.0 below 0.0.
	/// </summary>
	public sealed class Double : Number, Comparable
	{
		private readonly double value;

		public Double(double value)
		{
			this.value = value;
		}

		public static Double valueOf(double d)
		{
			return new Double(d);
		}

		// Every NaN gives the one canonical NaN pattern.
		public static long doubleToLongBits(double value)
		{
			return double.IsNaN(value) ? 0x7ff8000000000000L : global::System.BitConverter.DoubleToInt64Bits(value);
		}

		public override int intValue() => (int)value;

		public override long longValue() => (long)value;

		public override double doubleValue() => value;

		public int compareTo(object o) => value.CompareTo(((Double)o).value);

		public override bool equals(object obj) => obj is Double d && doubleToLongBits(d.value) == doubleToLongBits(value);

		public override int hashCode()
		{
			long bits = doubleToLongBits(value);
			return (int)(bits ^ (long)((ulong)bits >> 32));
		}

		// Java's form: at least one digit after the point, and d.dddEn outside 10^-3 <= |d| < 10^7.
		public override string toString()
		{
			if (double.IsNaN(value) || double.IsInfinity(value))
			{
				return double.IsNaN(value) ? "NaN" : value > 0 ? "Infinity" : "-Infinity";
			}
			string r = value.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture);
			double a = global::System.Math.Abs(value);
			if (a == 0 || (a >= 1e-3 && a < 1e7))
			{
				return r.Contains('.') ? r : r + ".0";
			}
			string sign = value < 0 ? "-" : "";
			string[] parts = r.TrimStart('-').Split('E');
			string digits = parts[0].Replace(".", "");
			int exponent = (parts.Length > 1 ? int.Parse(parts[1], global::System.Globalization.CultureInfo.InvariantCulture) : 0) + (parts[0].IndexOf('.') < 0 ? parts[0].Length : parts[0].IndexOf('.')) - 1 - (digits.Length - digits.TrimStart('0').Length);
			string mantissa = digits.TrimStart('0').TrimEnd('0');
			return sign + mantissa[0] + "." + (mantissa.Length > 1 ? mantissa.Substring(1) : "0") + "E" + exponent;
		}
	}
}
