/*
 * Presents the Java annotation IndexFor as a .NET attribute for type declarations. Its one element
 * is a string array stored under the key "value". The array constructor is the public way to apply
 * it, and value() returns the same key cast back to string[].
 */
namespace org.checkerframework.checker.index.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.index.qual.IndexFor" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class IndexForAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.index.qual.IndexFor
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public IndexForAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Private: the attribute cannot be applied without the array.
		private IndexForAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.index.qual.IndexFor>.Value)
		{
		}

		// Writes the array under "value"; the key must match the one value() reads.
		[global::IKVM.Attributes.HideFromJava]
		public IndexForAttribute(string[] value)
			: this()
		{
			setValue("value", value);
		}

		// If the stored object is not a string[], the cast throws InvalidCastException.
		string[] global::org.checkerframework.checker.index.qual.IndexFor.value()
		{
			return (string[])getValue("value");
		}

	}
}
