// Stand-in for java.lang.Double: a boxed double; equality and hash go by the IEEE 754 bits, as Java's do.
namespace java.lang
{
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

		public override string toString() => value.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture);
	}
}
