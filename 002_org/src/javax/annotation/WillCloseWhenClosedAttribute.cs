/*
 * Elementless .NET attribute for the Java annotation WillCloseWhenClosed, with the class literal
 * passed to the base.
 */
namespace javax.annotation
{
	/// <summary>
	/// No AttributeUsage is declared, so the .NET defaults apply: any target, one use per target,
	/// and inherited.
	/// </summary>
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "javax.annotation.WillCloseWhenClosed" })]
	public sealed class WillCloseWhenClosedAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::javax.annotation.WillCloseWhenClosed
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public WillCloseWhenClosedAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		public WillCloseWhenClosedAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::javax.annotation.WillCloseWhenClosed>.Value)
		{
		}

	}
}
