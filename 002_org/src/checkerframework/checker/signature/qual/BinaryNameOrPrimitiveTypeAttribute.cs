/*
 * Marker attribute for the Java annotation BinaryNameOrPrimitiveType, limited to type declarations
 * and carrying no values. Both constructors funnel into the base constructor, so the class literal
 * is always set before anything else happens.
 */
namespace org.checkerframework.checker.signature.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.signature.qual.BinaryNameOrPrimitiveType" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class BinaryNameOrPrimitiveTypeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.signature.qual.BinaryNameOrPrimitiveType
	{
		// Not shown in editor completion. Because of the chained this(), setDefinition always sees
		// a base already bound to the annotation type.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public BinaryNameOrPrimitiveTypeAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Public, allowing the argument-free form in .NET source.
		public BinaryNameOrPrimitiveTypeAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.signature.qual.BinaryNameOrPrimitiveType>.Value)
		{
		}

	}
}
