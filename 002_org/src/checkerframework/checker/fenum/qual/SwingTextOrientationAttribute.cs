/*
 * Marker attribute for the Java annotation SwingTextOrientation, with no values of its own. Both
 * constructors pass through the one that gives the base the annotation's class literal, which ties
 * the instance to the interface it implements.
 */
namespace org.checkerframework.checker.fenum.qual
{
	/// <summary>
	/// Usage is limited to type declarations (classes, structs, enums, interfaces and delegates),
	/// so the C# compiler rejects it on members or parameters.
	/// </summary>
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.fenum.qual.SwingTextOrientation" })]
	public sealed class SwingTextOrientationAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.fenum.qual.SwingTextOrientation
	{
		// Takes a definition array already built elsewhere; setDefinition runs only after this()
		// has bound the annotation type.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public SwingTextOrientationAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		public SwingTextOrientationAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.fenum.qual.SwingTextOrientation>.Value)
		{
		}

	}
}
