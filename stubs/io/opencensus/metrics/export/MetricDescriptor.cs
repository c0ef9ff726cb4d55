// Stand-in for OpenCensus's MetricDescriptor: a metric's name, description, unit, type and label keys.
namespace io.opencensus.metrics.export
{
	public abstract class MetricDescriptor : global::java.lang.Object
	{
		internal MetricDescriptor()
		{
		}

		public abstract string getName();

		public abstract string getDescription();

		public abstract string getUnit();

		public abstract Type getType();

		public abstract global::java.util.List getLabelKeys();

		/// <summary>
		/// Only two of OpenCensus's type constants are here, and they keep OpenCensus's ordinals.
		/// </summary>
		public sealed class Type : global::java.lang.Enum
		{
			public static readonly Type GAUGE_INT64 = new Type("GAUGE_INT64", 0);

			public static readonly Type CUMULATIVE_DOUBLE = new Type("CUMULATIVE_DOUBLE", 4);

			private Type(string name, int ordinal)
				: base(name, ordinal)
			{
			}
		}
	}
}
