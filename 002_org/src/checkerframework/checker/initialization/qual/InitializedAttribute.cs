/*
 * Marker attribute for the Java annotation Initialized, with no elements, usable on classes,
 * structs, enums, interfaces and delegates. Construction always ends in the base constructor with
 * the Initialized class literal.
 */
namespace org.checkerframework.checker.initialization.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.initialization.qual.Initialized" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class InitializedAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.initialization.qual.Initialized
	{
		// Hidden from editors. The base is bound through this() before setDefinition fills it from
		// the array.
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public InitializedAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Public, so the attribute is applied bare.
		public InitializedAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.initialization.qual.Initialized>.Value)
		{
		}

	}
}
