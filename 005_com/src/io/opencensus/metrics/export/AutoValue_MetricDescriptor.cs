/*
 * Holds an immutable metric descriptor made of a name, a description, a unit, a type and a list of
 * label keys. The constructor rejects null for every field with a NullPointerException that names
 * the field. Because of that, the getters, equals and hashCode never need null branches. equals
 * accepts any MetricDescriptor whose getters return equal values, and hashCode mixes the same five
 * fields in the same order.
 */
using IKVM.Attributes;
using IKVM.Runtime;
using Object = java.lang.Object;

namespace io.opencensus.metrics.export
{
	[SourceFile("AutoValue_MetricDescriptor.java")]
	internal sealed class AutoValue_MetricDescriptor : MetricDescriptor
	{
		private readonly string name;

		private readonly string description;

		private readonly string unit;

		private readonly MetricDescriptor.Type type;

		[Signature("Ljava/util/List<Lio/opencensus/metrics/LabelKey;>;")]
		private readonly java.util.List labelKeys;

		[LineNumberTable(new byte[]
		{
			159,
			137,
			130,
			105,
			103,
			145,
			104,
			103,
			145,
			104,
			103,
			145,
			104,
			104,
			145,
			105,
			104,
			145,
			105
		})]
		[Signature("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lio/opencensus/metrics/export/MetricDescriptor$Type;Ljava/util/List<Lio/opencensus/metrics/LabelKey;>;)V")]
		internal AutoValue_MetricDescriptor(string name, string description, string unit, MetricDescriptor.Type type, java.util.List labelKeys)
			: base()
		{
			// Checks run in parameter order, so when several arguments are null the exception
			// names the first; null name and null unit together report "Null name".
			if (name == null)
			{
				throw new java.lang.NullPointerException("Null name");
			}
			this.name = name;
			if (description == null)
			{
				throw new java.lang.NullPointerException("Null description");
			}
			this.description = description;
			if (unit == null)
			{
				throw new java.lang.NullPointerException("Null unit");
			}
			this.unit = unit;
			if (type == null)
			{
				throw new java.lang.NullPointerException("Null type");
			}
			this.type = type;
			// An empty list passes; only null is refused, and the list is stored as given, not
			// copied.
			if (labelKeys == null)
			{
				throw new java.lang.NullPointerException("Null labelKeys");
			}
			this.labelKeys = labelKeys;
		}

		[LineNumberTable(47)]
		public override string getName()
		{
			return name;
		}

		[LineNumberTable(52)]
		public override string getDescription()
		{
			return description;
		}

		[LineNumberTable(57)]
		public override string getUnit()
		{
			return unit;
		}

		[LineNumberTable(62)]
		public override MetricDescriptor.Type getType()
		{
			return type;
		}

		[Signature("()Ljava/util/List<Lio/opencensus/metrics/LabelKey;>;")]
		[LineNumberTable(67)]
		public override java.util.List getLabelKeys()
		{
			return labelKeys;
		}

		[LineNumberTable(72)]
		public override string toString()
		{
			// type and labelKeys are rendered through their own toString, and the strings are
			// appended as they are.
			return new java.lang.StringBuilder().append("MetricDescriptor{name=").append(name).append(", description=").append(description).append(", unit=").append(unit).append(", type=").append((object)type).append(", labelKeys=").append((object)labelKeys).append("}")
				.toString();
		}

		[LineNumberTable(new byte[]
		{
			159,
			122,
			162,
			104,
			131,
			108,
			104,
			126,
			119,
			119,
			119,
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
			// The `as` cast lets any MetricDescriptor implementation compare equal; null or
			// another type yields false.
			MetricDescriptor other = o as MetricDescriptor;
			// String fields must match exactly, case included, and labelKeys uses List.equals, so
			// the same keys in a different order are not equal.
			return other != null && java.lang.String.instancehelper_equals(name, other.getName()) && java.lang.String.instancehelper_equals(description, other.getDescription()) && java.lang.String.instancehelper_equals(unit, other.getUnit()) && type.equals(other.getType()) && labelKeys.equals(other.getLabelKeys());
		}

		[LineNumberTable(new byte[]
		{
			159,
			118,
			162,
			99,
			105,
			111,
			105,
			111,
			105,
			111,
			105,
			111,
			105,
			111
		})]
		public override int hashCode()
		{
			int hash = 1;
			// Same multiply-by-1000003-then-XOR scheme as equals' field order; every field is
			// non-null, so no zero substitution is needed.
			hash *= 1000003;
			hash = (hash ^ java.lang.String.instancehelper_hashCode(name));
			hash *= 1000003;
			hash = (hash ^ java.lang.String.instancehelper_hashCode(description));
			hash *= 1000003;
			hash = (hash ^ java.lang.String.instancehelper_hashCode(unit));
			hash *= 1000003;
			hash = (hash ^ Object.instancehelper_hashCode(type));
			hash *= 1000003;
			hash ^= labelKeys.hashCode();
			return hash;
		}
	}
}
