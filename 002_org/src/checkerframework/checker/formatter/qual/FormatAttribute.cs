/*
 * Carries a Java Format annotation whose single element, value, is an array of conversion
 * categories. .NET code applies it through the public enum-array constructor, which stores the
 * array under the key "value". Java-side callers read it through the explicit value()
 * implementation, which fetches that same key, so both key literals must match.
 */
namespace org.checkerframework.checker.formatter.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.formatter.qual.Format" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class FormatAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.formatter.qual.Format
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public FormatAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Private, so the attribute cannot be applied from .NET source without a value. The other
		// constructors call it first to bind the base to the Format class literal.
		private FormatAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.formatter.qual.Format>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public FormatAttribute(global::org.checkerframework.checker.formatter.qual.ConversionCategory.__Enum[] value)
			: this()
		{
			setValue("value", value);
		}

		// Explicit interface member, reachable only through a Format reference. Whatever getValue
		// returns must be a ConversionCategory[], not merely the __Enum[] the constructor stored,
		// or the cast throws InvalidCastException.
		global::org.checkerframework.checker.formatter.qual.ConversionCategory[] global::org.checkerframework.checker.formatter.qual.Format.value()
		{
			return (global::org.checkerframework.checker.formatter.qual.ConversionCategory[])getValue("value");
		}

	}
}
