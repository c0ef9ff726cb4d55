// Stand-in for java.lang.Long: a boxed long.
namespace java.lang
{
	public sealed class Long : Number, Comparable
	{
		private readonly long value;

		public Long(long value)
		{
			this.value = value;
		}

		/// <summary>
		/// Always new, unlike Java, which caches -128 to 127.
		/// </summary>
		public static Long valueOf(long i)
		{
			return new Long(i);
		}

		public override int intValue() => (int)value;

		public override long longValue() => value;

		public override double doubleValue() => value;

		public int compareTo(object o) => value.CompareTo(((Long)o).value);

		public override bool equals(object obj) => obj is Long i && i.value == value;

		public override int hashCode() => (int)(value ^ (long)((ulong)value >> 32));

		public override string toString() => value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);

		public static long highestOneBit(long i)
		{
			return i & (long)(0x8000000000000000UL >> numberOfLeadingZeros(i));
		}

		public static int numberOfLeadingZeros(long i)
		{
			return global::System.Numerics.BitOperations.LeadingZeroCount((ulong)i);
		}
	}
}
