/*
 * Represents the Java annotation ClassVal on type declarations, with one element: a string array
 * stored by the base under "value". The public array constructor writes the key and value() reads
 * it, so the array passed in is what callers of the interface see.
 */
namespace org.checkerframework.common.reflection.qual
{
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.common.reflection.qual.ClassVal" })]
	public sealed class ClassValAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.common.reflection.qual.ClassVal
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ClassValAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Private, so the attribute cannot be used in .NET without its array.
		private ClassValAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.common.reflection.qual.ClassVal>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public ClassValAttribute(string[] value)
			: this()
		{
			// Key "value" must match the literal value() fetches.
			setValue("value", value);
		}

		// Explicit implementation; a stored object that is not a string[] makes the cast throw
		// InvalidCastException.
		string[] global::org.checkerframework.common.reflection.qual.ClassVal.value()
		{
			return (string[])getValue("value");
		}

	}
}
