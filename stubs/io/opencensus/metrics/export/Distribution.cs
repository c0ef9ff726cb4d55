// Stand-in for OpenCensus's Distribution: a recorded distribution (count, sum, sum of squared deviations, buckets).
namespace io.opencensus.metrics.export
{
	public abstract class Distribution : global::java.lang.Object
	{
		internal Distribution()
		{
		}

		public abstract long getCount();

		public abstract double getSum();

		public abstract double getSumOfSquaredDeviations();

		public abstract BucketOptions getBucketOptions();

		public abstract global::java.util.List getBuckets();

		public abstract class BucketOptions : global::java.lang.Object
		{
		}
	}
}
