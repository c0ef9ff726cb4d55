// Stand-in for java.nio.file.attribute.FileTime: a file's time stamp, here at millisecond precision.
namespace java.nio.file.attribute
{
	public sealed class FileTime : global::java.lang.Object, global::java.lang.Comparable
	{
		private readonly long millis;

		private FileTime(long millis)
		{
			this.millis = millis;
		}

		public static FileTime fromMillis(long value) => new FileTime(value);

		public long toMillis() => millis;

		public int compareTo(object other) => millis.CompareTo(((FileTime)other).millis);

		public override bool equals(object obj) => obj is FileTime t && t.millis == millis;

		public override int hashCode() => (int)(millis ^ (long)((ulong)millis >> 32));

		// ISO 8601 in UTC, as Java prints it.
		public override string toString() => global::System.DateTimeOffset.FromUnixTimeMilliseconds(millis).UtcDateTime.ToString("yyyy-MM-dd'T'HH:mm:ss.FFF'Z'", global::System.Globalization.CultureInfo.InvariantCulture);
	}
}
