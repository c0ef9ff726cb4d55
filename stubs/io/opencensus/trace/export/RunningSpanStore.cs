// Stand-in for OpenCensus's RunningSpanStore: its Filter, which picks running spans by name, up to a limit.
namespace io.opencensus.trace.export
{
	public abstract class RunningSpanStore : global::java.lang.Object
	{
		public abstract class Filter : global::java.lang.Object
		{
			internal Filter()
			{
			}

			public abstract string getSpanName();

			public abstract int getMaxSpansToReturn();
		}
	}
}
