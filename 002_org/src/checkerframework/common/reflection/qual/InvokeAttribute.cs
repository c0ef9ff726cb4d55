/*
 * Elementless marker for the Java annotation Invoke. Its AttributeUsage allows methods only, not
 * constructors or types.
 */
namespace org.checkerframework.common.reflection.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.common.reflection.qual.Invoke" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Method))]
	public sealed class InvokeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.common.reflection.qual.Invoke
	{
		// Binds the base through this() before setDefinition reads the array.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public InvokeAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		public InvokeAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.common.reflection.qual.Invoke>.Value)
		{
		}

	}
}
