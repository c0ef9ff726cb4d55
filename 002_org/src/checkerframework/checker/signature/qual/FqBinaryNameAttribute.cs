/*
 * Stands for the Java annotation FqBinaryName, an elementless marker on classes, structs, enums,
 * interfaces or delegates. Its base is always given the FqBinaryName class literal, whichever
 * constructor runs.
 */
namespace org.checkerframework.checker.signature.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.signature.qual.FqBinaryName" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	public sealed class FqBinaryNameAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.signature.qual.FqBinaryName
	{
		// The array constructor defers to this() before setDefinition, so the annotation type is
		// known first.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public FqBinaryNameAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Public and parameterless, so [FqBinaryName] needs no arguments.
		public FqBinaryNameAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.signature.qual.FqBinaryName>.Value)
		{
		}

	}
}
