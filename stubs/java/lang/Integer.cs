// Stand-in for java.lang.Integer: a boxed int.
namespace java.lang
{
	public sealed class Integer : Number, Comparable
	{
		private readonly int value;

		public Integer(int value)
		{
			this.value = value;
		}

		/// <summary>
		/// Always new, unlike Java, which caches -128 to 127.
		/// </summary>
		public static Integer valueOf(int i)
		{
			return new Integer(i);
		}

		public override int intValue() => value;

		public override long longValue() => value;

		public override double doubleValue() => value;

		public int compareTo(object o) => value.CompareTo(((Integer)o).value);

		public override bool equals(object obj) => obj is Integer i && i.value == value;

		public override int hashCode() => value;

		public override string toString() => value.ToString(global::System.Globalization.CultureInfo.InvariantCulture);
	}
}
