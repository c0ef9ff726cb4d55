// Stand-in for java.lang.Double: a boxed double.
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

		public override int intValue() => (int)value;

		public override long longValue() => (long)value;

		public override double doubleValue() => value;

		public int compareTo(object o) => value.CompareTo(((Double)o).value);

		public override bool equals(object obj) => obj is Double d && global::System.BitConverter.DoubleToInt64Bits(d.value) == global::System.BitConverter.DoubleToInt64Bits(value);

		public override int hashCode()
		{
			long bits = global::System.BitConverter.DoubleToInt64Bits(value);
			return (int)(bits ^ (long)((ulong)bits >> 32));
		}

		// Java prints a whole double with ".0" (1.0), otherwise the shortest round-trip digits.
		public override string toString()
		{
			string s = value.ToString("R", global::System.Globalization.CultureInfo.InvariantCulture);
			return s.IndexOfAny(new[] { '.', 'E', 'N', 'I' }) < 0 ? s + ".0" : s;
		}
	}
}
