/*
 * Carries the Java annotation IntRange with two long elements, from and to. Unlike most
 * value-carrying attributes here, its parameterless constructor is public, so both bounds are
 * optional. Each bound is written by a write-only property and read by an explicit interface
 * method using the same key.
 */
namespace org.checkerframework.common.value.qual
{
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.common.value.qual.IntRange" })]
	public sealed class IntRangeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.common.value.qual.IntRange
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public IntRangeAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Public, so the attribute can be applied with neither bound set.
		public IntRangeAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.common.value.qual.IntRange>.Value)
		{
		}
		// getLongValue yields a long directly, so, unlike the array getters, no cast is needed.
		long global::org.checkerframework.common.value.qual.IntRange.from()
		{
			return getLongValue("from");
		}

		// Writes the "from" key; for example, setting from to 0 and to to 10 stores both bounds,
		// which from() and to() then read back.
		[global::IKVM.Attributes.HideFromJava]
		public long from
		{
			[global::IKVM.Attributes.HideFromJava]
			set { setValue("from", value); }
		}

		// Reads the key that only the to setter writes.
		long global::org.checkerframework.common.value.qual.IntRange.to()
		{
			return getLongValue("to");
		}

		[global::IKVM.Attributes.HideFromJava]
		public long to
		{
			[global::IKVM.Attributes.HideFromJava]
			set { setValue("to", value); }
		}

	}
}
