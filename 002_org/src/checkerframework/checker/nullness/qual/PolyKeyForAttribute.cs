/*
 * Attribute with no elements standing for the Java annotation PolyKeyFor. Every construction path
 * reaches the base constructor with that annotation's class literal, which is what ties an
 * instance to the interface it implements.
 */
namespace org.checkerframework.checker.nullness.qual
{
	/// <summary>
	/// ImplementsAttribute names, by its dotted Java name, the same annotation the class
	/// implements.
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.nullness.qual.PolyKeyFor" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class PolyKeyForAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.nullness.qual.PolyKeyFor
	{
		// Array overload: it runs the parameterless constructor first, then setDefinition with the
		// given entries.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public PolyKeyForAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		public PolyKeyForAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.nullness.qual.PolyKeyFor>.Value)
		{
		}

	}
}
