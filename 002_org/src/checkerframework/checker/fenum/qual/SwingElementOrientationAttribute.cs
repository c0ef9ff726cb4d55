/*
 * Exposes the Java annotation SwingElementOrientation as a sealed .NET attribute that also
 * implements that annotation's interface, so it can be read either way. It holds no elements, and
 * each constructor ends in the base constructor, which receives the annotation's class literal.
 */
namespace org.checkerframework.checker.fenum.qual
{
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.fenum.qual.SwingElementOrientation" })]
	public sealed class SwingElementOrientationAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.fenum.qual.SwingElementOrientation
	{
		// Hidden from editor completion. It chains to this() first so the base is bound to the
		// annotation type, and only then hands the raw array to setDefinition.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public SwingElementOrientationAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Public and parameterless, so the attribute can be written with no arguments.
		public SwingElementOrientationAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.fenum.qual.SwingElementOrientation>.Value)
		{
		}

	}
}
