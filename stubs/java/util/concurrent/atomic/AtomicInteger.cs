// Stand-in for java.util.concurrent.atomic.AtomicInteger: an int updated atomically, handing on to Interlocked.
namespace java.util.concurrent.atomic
{
	public class AtomicInteger : global::java.lang.Number
	{
		private int value;

		public AtomicInteger(int initialValue)
		{
			value = initialValue;
		}

		public int get() => global::System.Threading.Volatile.Read(ref value);

		public int incrementAndGet() => global::System.Threading.Interlocked.Increment(ref value);

		public override int intValue() => get();

		public override long longValue() => get();

		public override double doubleValue() => get();

		public override string toString() => get().ToString(global::System.Globalization.CultureInfo.InvariantCulture);
	}
}
