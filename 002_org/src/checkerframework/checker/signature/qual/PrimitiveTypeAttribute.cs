/*
 * Elementless .NET form of the Java annotation PrimitiveType, restricted to type declarations. The
 * base receives the PrimitiveType class literal on every construction path.
 */
namespace org.checkerframework.checker.signature.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.signature.qual.PrimitiveType" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class PrimitiveTypeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.signature.qual.PrimitiveType
	{
		// Editor-hidden overload: it binds the annotation type through this(), then applies the
		// array with setDefinition.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public PrimitiveTypeAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Public, so the attribute can be applied with no arguments.
		public PrimitiveTypeAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.signature.qual.PrimitiveType>.Value)
		{
		}

	}
}
