/*
 * Checks that the AutoValue-style value classes from the OpenCensus export packages behave as Java
 * values do: toString in their fixed format, equals field by field, AutoValue's hashCode, and a
 * NullPointerException naming the field when a required constructor argument is null. Two private
 * helpers support the tests. JavaHash rebuilds Java's String hash so that expected hash codes can
 * be computed by hand. List builds a java.util.ArrayList from C# arguments.
 */
using io.opencensus.metrics.export;
using io.opencensus.trace.export;
using Xunit;

namespace Tests
{
    public class OpenCensusTests
    {
        // Java's String.hashCode, s[0]*31^(n-1) + ... + s[n-1], computed here.
        private static int JavaHash(string s)
        {
            // Worked example: for "ab", h = 0*31 + 97 = 97, then 97*31 + 98 = 3105, which is the
            // same value Java gives.
            int h = 0;
            foreach (char c in s)
            {
                // unchecked lets the product wrap around modulo 2^32, as Java int arithmetic does;
                // in a checked context a long string would throw OverflowException instead.
                h = unchecked(31 * h + c);
            }
            return h;
        }

        /// <summary>
        /// Called with no arguments it returns an empty list, which the tests pass as buckets or
        /// percentiles; Java list equality and hashing then compare the lists element by element.
        /// </summary>
        private static java.util.ArrayList List(params object[] items)
        {
            var list = new java.util.ArrayList();
            foreach (object o in items)
            {
                list.add(o);
            }
            return list;
        }

        [Fact]
        public void SpanFilterIsAValueWithAutoValuesHash()
        {
            var filter = new AutoValue_RunningSpanStore_Filter("GET /blobs", 5);
            Assert.Equal("Filter{spanName=GET /blobs, maxSpansToReturn=5}", filter.toString());
            Assert.True(filter.equals(new AutoValue_RunningSpanStore_Filter("GET /blobs", 5)));
            Assert.False(filter.equals(new AutoValue_RunningSpanStore_Filter("GET /blobs", 6)));
            // AutoValue's hash: h = 1; then for each field h *= 1000003, h ^= field hash.
            Assert.Equal(unchecked((1 * 1000003 ^ JavaHash("GET /blobs")) * 1000003 ^ 5), filter.hashCode());
            // The null name is rejected inside the constructor, so there is never a Filter object
            // to compare.
            var ex = Assert.Throws<java.lang.NullPointerException>(() => new AutoValue_RunningSpanStore_Filter(null, 5));
            Assert.Equal("Null spanName", ex.getMessage());
        }

        [Fact]
        public void DistributionComparesDoublesByTheirBits()
        {
            // NaN is never == to itself, so these equality checks pass only if the doubles are
            // compared by their bit patterns; by the same rule 0.0 and -0.0 differ in the sign bit
            // and make the objects unequal.
            var nan = new AutoValue_Distribution(2, double.NaN, 0.0, null, List());
            Assert.True(nan.equals(new AutoValue_Distribution(2, double.NaN, 0.0, null, List())));
            Assert.Equal(nan.hashCode(), new AutoValue_Distribution(2, double.NaN, 0.0, null, List()).hashCode());
            Assert.False(nan.equals(new AutoValue_Distribution(2, double.NaN, -0.0, null, List())));
            // bucketOptions is null in every call here and construction still succeeds, so only
            // the null buckets argument triggers this exception.
            var ex = Assert.Throws<java.lang.NullPointerException>(() => new AutoValue_Distribution(2, 1.0, 0.0, null, null));
            Assert.Equal("Null buckets", ex.getMessage());
            // Java's Double.toString: a whole number keeps ".0", 10^7 and above go to E notation.
            Assert.Equal("Distribution{count=2, sum=2.0, sumOfSquaredDeviations=1.0E10, bucketOptions=null, buckets=[]}", new AutoValue_Distribution(2, 2.0, 1e10, null, List()).toString());
        }

        [Fact]
        public void SummarySnapshotAllowsNullCountAndSum()
        {
            // Count and sum are boxed Java objects, so null is a legal value for them, unlike
            // buckets in the Distribution test; a null field adds 0 to the hash.
            var empty = new AutoValue_Summary_Snapshot(null, null, List());
            Assert.True(empty.equals(new AutoValue_Summary_Snapshot(null, null, List())));
            Assert.Equal(unchecked(((1 * 1000003 ^ 0) * 1000003 ^ 0) * 1000003 ^ 1), empty.hashCode()); // an empty Java list hashes to 1
            var full = new AutoValue_Summary_Snapshot(java.lang.Long.valueOf(4), java.lang.Double.valueOf(10.5), List());
            Assert.False(empty.equals(full));
            // The boxed Long 4 prints without a decimal point and the Double prints as 10.5, each
            // following its own Java toString.
            Assert.Equal("Snapshot{count=4, sum=10.5, valueAtPercentiles=[]}", full.toString());
        }
    }
}
