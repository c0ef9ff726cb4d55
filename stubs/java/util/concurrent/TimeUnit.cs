// Stand-in for java.util.concurrent.TimeUnit: a unit of time with conversions and sleep.
namespace java.util.concurrent
{
	public sealed class TimeUnit : global::java.lang.Enum
	{
		public static readonly TimeUnit MILLISECONDS = new TimeUnit("MILLISECONDS", 0, 1L);

		public static readonly TimeUnit SECONDS = new TimeUnit("SECONDS", 1, 1000L);

		private readonly long millis;

		private TimeUnit(string name, int ordinal, long millis)
			: base(name, ordinal)
		{
			this.millis = millis;
		}

		/// <summary>
		/// Overflow wraps here; Java's toMillis saturates at Long.MAX_VALUE or MIN_VALUE.
		/// </summary>
		public long toMillis(long duration) => duration * millis;

		public void sleep(long timeout)
		{
			if (timeout > 0)
			{
				global::java.lang.Thread.sleep(toMillis(timeout));
			}
		}
	}
}
