/*
 * Holds an immutable summary snapshot: an optional count and sum, plus a required list of
 * value-at-percentile entries. A null count or sum stands for an absent value. In equals a null
 * matches only null, and in hashCode a null adds 0. The constructor rejects only a null percentile
 * list.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using javax.annotation;
using Object = java.lang.Object;

namespace io.opencensus.metrics.export
{
	[SourceFile("AutoValue_Summary_Snapshot.java")]
	internal sealed class AutoValue_Summary_Snapshot : Summary.Snapshot
	{
		private readonly java.lang.Long count;

		private readonly java.lang.Double sum;

		[Signature("Ljava/util/List<Lio/opencensus/metrics/export/Summary$Snapshot$ValueAtPercentile;>;")]
		private readonly java.util.List valueAtPercentiles;

		[LineNumberTable(new byte[]
		{
			159,
			138,
			130,
			105,
			104,
			104,
			103,
			145,
			104
		})]
		[Signature("(Ljava/lang/Long;Ljava/lang/Double;Ljava/util/List<Lio/opencensus/metrics/export/Summary$Snapshot$ValueAtPercentile;>;)V")]
		internal AutoValue_Summary_Snapshot([Nullable(new object[]
		{
			64,
			"Ljavax/annotation/Nullable;"
		})] java.lang.Long count, [Nullable(new object[]
		{
			64,
			"Ljavax/annotation/Nullable;"
		})] java.lang.Double sum, java.util.List valueAtPercentiles)
			: base()
		{
			// Count and sum are boxed Java objects so that null can mark them absent; they are
			// stored without checks.
			this.count = count;
			this.sum = sum;
			if (valueAtPercentiles == null)
			{
				throw new java.lang.NullPointerException("Null valueAtPercentiles");
			}
			this.valueAtPercentiles = valueAtPercentiles;
		}

		[Nullable(new object[]
		{
			64,
			"Ljavax/annotation/Nullable;"
		})]
		[LineNumberTable(30)]
		public override java.lang.Long getCount()
		{
			return count;
		}

		[Nullable(new object[]
		{
			64,
			"Ljavax/annotation/Nullable;"
		})]
		[LineNumberTable(36)]
		public override java.lang.Double getSum()
		{
			return sum;
		}

		[Signature("()Ljava/util/List<Lio/opencensus/metrics/export/Summary$Snapshot$ValueAtPercentile;>;")]
		[LineNumberTable(41)]
		public override java.util.List getValueAtPercentiles()
		{
			return valueAtPercentiles;
		}

		[LineNumberTable(46)]
		public override string toString()
		{
			return new java.lang.StringBuilder().append("Snapshot{count=").append((object)count).append(", sum=").append((object)sum).append(", valueAtPercentiles=").append((object)valueAtPercentiles).append("}")
				.toString();
		}

		[LineNumberTable(new byte[]
		{
			159,
			129,
			162,
			104,
			131,
			108,
			104,
			127,
			31,
			127,
			14,
			23,
			194
		})]
		public override bool equals(object o)
		{
			if (o == this)
			{
				return true;
			}
			Summary.Snapshot other = o as Summary.Snapshot;
			// Sum uses Double.equals, which compares bit patterns, so NaN equals NaN and 0.0
			// differs from -0.0; list order matters for valueAtPercentiles.
			return other != null && ((count != null) ? count.equals(other.getCount()) : (other.getCount() == null)) && ((sum != null) ? sum.equals(other.getSum()) : (other.getSum() == null)) && valueAtPercentiles.equals(other.getValueAtPercentiles());
		}

		[LineNumberTable(new byte[]
		{
			159,
			125,
			98,
			99,
			105,
			127,
			1,
			105,
			127,
			1,
			105,
			111
		})]
		public override int hashCode()
		{
			int hash = 1;
			hash *= 1000003;
			// A null count adds 0, the same as a count of 0L, whose hash is 0; equals still tells
			// the two apart.
			hash ^= (count != null) ? count.hashCode() : 0;
			hash *= 1000003;
			hash ^= (sum != null) ? sum.hashCode() : 0;
			hash *= 1000003;
			// The percentile list is never null here, so its hashCode is called directly.
			hash ^= valueAtPercentiles.hashCode();
			return hash;
		}
	}
}
