// Stand-in for Joda-Time's org.joda.time.DateTime: an instant with its offset, handing on to System.DateTimeOffset; ISO-8601 text both ways.
namespace org.joda.time
{
	public sealed class DateTime : global::java.lang.Object
	{
		private readonly global::System.DateTimeOffset value;

		private DateTime(global::System.DateTimeOffset value)
		{
			this.value = value;
		}

		public static DateTime parse(string str)
		{
			return new DateTime(global::System.DateTimeOffset.Parse(str, global::System.Globalization.CultureInfo.InvariantCulture, global::System.Globalization.DateTimeStyles.RoundtripKind));
		}

		public override bool equals(object obj) => obj is DateTime d && d.value.Equals(value) && d.value.Offset == value.Offset;

		public override int hashCode() => value.GetHashCode();

		// Joda's ISO form: milliseconds, and "Z" for UTC.
		public override string toString() => value.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", global::System.Globalization.CultureInfo.InvariantCulture) + (value.Offset == global::System.TimeSpan.Zero ? "Z" : value.ToString("zzz", global::System.Globalization.CultureInfo.InvariantCulture));
	}
}
