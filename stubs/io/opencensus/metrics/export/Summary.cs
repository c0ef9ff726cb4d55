// Stand-in for OpenCensus's Summary: a summary metric's snapshot of count, sum and percentile values.
namespace io.opencensus.metrics.export
{
	public abstract class Summary : global::java.lang.Object
	{
		public abstract class Snapshot : global::java.lang.Object
		{
			internal Snapshot()
			{
			}

			public abstract global::java.lang.Long getCount();

			public abstract global::java.lang.Double getSum();

			public abstract global::java.util.List getValueAtPercentiles();
		}
	}
}
