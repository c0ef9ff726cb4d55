/*
 * Marker for the Java annotation FromStubFile, with no elements. The base is always bound to the
 * FromStubFile class literal before any definition is applied.
 */
namespace org.checkerframework.framework.qual
{
	/// <summary>
	/// Wider usage than most attributes here: besides type declarations, it also covers methods and
	/// constructors.
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.framework.qual.FromStubFile" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Constructor |
																													 global::System.AttributeTargets.Method |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class FromStubFileAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.framework.qual.FromStubFile
	{
		// Binds the base through this() before setDefinition sees the array.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public FromStubFileAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Public, so it can be applied without arguments.
		public FromStubFileAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.framework.qual.FromStubFile>.Value)
		{
		}

	}
}
