/*
 * Holds an immutable filter that pairs a span name with a maximum number of spans to return. A
 * null name is rejected at construction. The class gives a string form, equality and a hash code,
 * each built from both fields.
 */
using System;
using IKVM.Attributes;

namespace io.opencensus.trace.export
{


	internal sealed class AutoValue_RunningSpanStore_Filter : RunningSpanStore.Filter
	{
		//
		// Fields
		//
		private readonly string spanName;

		private readonly int maxSpansToReturn;

		//
		// Constructors
		//
		[LineNumberTable(new byte[] { 159, 139, 130, 105, 103, 145, 104, 104 })]
		internal AutoValue_RunningSpanStore_Filter(string spanName, int maxSpansToReturn)
		{
			// A null name is rejected here, so the accessors, string form, equality and hash code
			// can use spanName without null checks.
			if (spanName == null)
			{
				throw new global::java.lang.NullPointerException("Null spanName");
			}
			this.spanName = spanName;
			this.maxSpansToReturn = maxSpansToReturn;
		}

		//
		// Member Functions
		//
		[LineNumberTable(24)]
		public override string getSpanName()
		{
			return spanName;
		}

		[LineNumberTable(29)]
		public override int getMaxSpansToReturn()
		{
			return maxSpansToReturn;
		}

		[LineNumberTable(34)]
		public override string toString()
		{
			return new global::java.lang.StringBuilder().append("Filter{spanName=").append(spanName).append(", maxSpansToReturn=").append(maxSpansToReturn).append("}")
				.toString();
		}

		[LineNumberTable(new byte[] { 159, 132, 130, 104, 131, 108, 104, 126, 50, 162 })]
		public override bool equals(object o)
		{
			if (o == this)
			{
				return true;
			}
			// Equality accepts any RunningSpanStore.Filter, not just this class, and compares both
			// values through that filter's getters.
			if (!(o is RunningSpanStore.Filter))
			{
				return false;
			}
			RunningSpanStore.Filter filter = (RunningSpanStore.Filter)o;
			return global::java.lang.String.instancehelper_equals(spanName, filter.getSpanName()) && maxSpansToReturn == filter.getMaxSpansToReturn();
		}

		[LineNumberTable(new byte[] { 159, 129, 162, 99, 105, 111, 105, 106 })]
		public override int hashCode()
		{
			int hash = 1;
			// The fields are mixed by multiplying the running hash by 1000003 and then XORing in
			// each field's hash; in C#'s default unchecked int arithmetic the products wrap on
			// overflow.
			hash *= 1000003;
			hash ^= global::java.lang.String.instancehelper_hashCode(spanName);
			hash *= 1000003;
			return hash ^ maxSpansToReturn;
		}
	}
}
