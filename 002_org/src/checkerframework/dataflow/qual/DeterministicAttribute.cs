/*
 * Elementless marker for the Java annotation Deterministic, allowed on methods and constructors
 * only.
 */
namespace org.checkerframework.dataflow.qual
{
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Method |
																													 global::System.AttributeTargets.Constructor))]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.dataflow.qual.Deterministic" })]
	public sealed class DeterministicAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.dataflow.qual.Deterministic
	{
		// Hidden array form: it runs this() for the class literal, then setDefinition.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public DeterministicAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		public DeterministicAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.dataflow.qual.Deterministic>.Value)
		{
		}

	}
}
