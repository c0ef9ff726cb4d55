/*
 * Holds an immutable distribution: a count, a sum, a sum of squared deviations, optional bucket
 * options and a required list of buckets, returned through the abstract Distribution getters. The
 * constructor stores each value as given; it checks nothing except that the bucket list is not
 * null. equals and hashCode work field by field over the getters, so any Distribution with the
 * same values compares equal. A null bucketOptions is handled in both methods.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using javax.annotation;
using Object = java.lang.Object;

namespace io.opencensus.metrics.export
{
	[SourceFile("AutoValue_Distribution.java")]
	internal sealed class AutoValue_Distribution : Distribution
	{
		private readonly long count;

		private readonly double sum;

		private readonly double sumOfSquaredDeviations;

		private readonly Distribution.BucketOptions bucketOptions;

		[Signature("Ljava/util/List<Lio/opencensus/metrics/export/Distribution$Bucket;>;")]
		private readonly java.util.List buckets;

		[LineNumberTable(new byte[]
		{
			159,
			137,
			130,
			105,
			104,
			106,
			106,
			105,
			104,
			145,
			105
		})]
		[Signature("(JDDLio/opencensus/metrics/export/Distribution$BucketOptions;Ljava/util/List<Lio/opencensus/metrics/export/Distribution$Bucket;>;)V")]
		internal AutoValue_Distribution(long count, double sum, double sumOfSquaredDeviations, [Nullable(new object[]
		{
			64,
			"Ljavax/annotation/Nullable;"
		})] Distribution.BucketOptions bucketOptions, java.util.List buckets)
			: base()
		{
			// Count, sum and deviation are stored without range checks, so a negative count or a
			// NaN sum is kept as passed.
			this.count = count;
			this.sum = sum;
			this.sumOfSquaredDeviations = sumOfSquaredDeviations;
			this.bucketOptions = bucketOptions;
			// Only buckets is rejected when null; bucketOptions may be null, and equals and
			// hashCode branch for that case.
			if (buckets == null)
			{
				throw new java.lang.NullPointerException("Null buckets");
			}
			this.buckets = buckets;
		}

		[LineNumberTable(35)]
		public override long getCount()
		{
			return count;
		}

		[LineNumberTable(40)]
		public override double getSum()
		{
			return sum;
		}

		[LineNumberTable(45)]
		public override double getSumOfSquaredDeviations()
		{
			return sumOfSquaredDeviations;
		}

		[Nullable(new object[]
		{
			64,
			"Ljavax/annotation/Nullable;"
		})]
		[LineNumberTable(51)]
		public override Distribution.BucketOptions getBucketOptions()
		{
			return bucketOptions;
		}

		[Signature("()Ljava/util/List<Lio/opencensus/metrics/export/Distribution$Bucket;>;")]
		[LineNumberTable(56)]
		public override java.util.List getBuckets()
		{
			// Returns the very list reference given to the constructor, so later changes to that
			// list show through here.
			return buckets;
		}

		[LineNumberTable(61)]
		public override string toString()
		{
			return new java.lang.StringBuilder().append("Distribution{count=").append(count).append(", sum=").append(sum).append(", sumOfSquaredDeviations=").append(sumOfSquaredDeviations).append(", bucketOptions=").append((object)bucketOptions).append(", buckets=").append((object)buckets).append("}")
				.toString();
		}

		[LineNumberTable(new byte[]
		{
			159,
			124,
			66,
			104,
			131,
			108,
			104,
			120,
			124,
			127,
			3,
			127,
			14,
			247,
			60,
			226,
			70
		})]
		public override bool equals(object o)
		{
			if (o == this)
			{
				return true;
			}
			// The `as` cast lets any Distribution subtype compare equal; null or an object of
			// another type gives false.
			Distribution other = o as Distribution;
			// Doubles are compared by their bit patterns, so NaN equals NaN but 0.0 and -0.0
			// differ, matching how hashCode treats them; a null bucketOptions matches only a null
			// one.
			return other != null && count == other.getCount() && java.lang.Double.doubleToLongBits(sum) == java.lang.Double.doubleToLongBits(other.getSum()) && java.lang.Double.doubleToLongBits(sumOfSquaredDeviations) == java.lang.Double.doubleToLongBits(other.getSumOfSquaredDeviations()) && ((bucketOptions != null) ? Object.instancehelper_equals(bucketOptions, other.getBucketOptions()) : (other.getBucketOptions() == null)) && buckets.equals(other.getBuckets());
		}

		[LineNumberTable(new byte[]
		{
			159,
			120,
			66,
			99,
			105,
			118,
			105,
			127,
			1,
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
			// Each field multiplies the running hash by 1000003 and then XORs in its own hash, so
			// swapping two field values changes the result.
			hash *= 1000003;
			// Folds the 64-bit count into 32 bits by XOR-ing its high half into its low half; e.g.
			// count (1L<<32)|5 gives low bits 5 ^ 1 = 4.
			hash = (int)((long)hash ^ (long)((ulong)count ^ ((ulong)count >> 32)));
			hash *= 1000003;
			hash = (int)((long)hash ^ (long)((ulong)java.lang.Double.doubleToLongBits(sum) ^ ((ulong)java.lang.Double.doubleToLongBits(sum) >> 32)));
			hash *= 1000003;
			hash = (int)((long)hash ^ (long)((ulong)java.lang.Double.doubleToLongBits(sumOfSquaredDeviations) ^ ((ulong)java.lang.Double.doubleToLongBits(sumOfSquaredDeviations) >> 32)));
			hash *= 1000003;
			// A null bucketOptions contributes 0, in line with equals treating null as a value of
			// its own.
			hash = hash ^ ((bucketOptions != null) ? Object.instancehelper_hashCode(bucketOptions) : 0);
			hash *= 1000003;
			hash ^= buckets.hashCode();
			return hash;
		}
	}
}
