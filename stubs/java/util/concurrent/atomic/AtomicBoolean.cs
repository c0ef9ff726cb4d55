// Stand-in for java.util.concurrent.atomic.AtomicBoolean: a flag updated atomically, handing on to Interlocked.
namespace java.util.concurrent.atomic
{
	public class AtomicBoolean : global::java.lang.Object
	{
		private int value;

		public AtomicBoolean(bool initialValue)
		{
			value = initialValue ? 1 : 0;
		}

		public bool get() => global::System.Threading.Volatile.Read(ref value) != 0;

		public bool compareAndSet(bool expectedValue, bool newValue)
		{
			int expected = expectedValue ? 1 : 0;
			return global::System.Threading.Interlocked.CompareExchange(ref value, newValue ? 1 : 0, expected) == expected;
		}
	}
}
