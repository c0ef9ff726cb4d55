/*
 * Elementless marker for the Java annotation ReleasesNoLocks. The namespace segment is written
 * @lock because lock is a C# keyword.
 */
namespace org.checkerframework.checker.@lock.qual
{
	/// <summary>
	/// Only methods and constructors may carry it.
	/// </summary>
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Method |
																													 global::System.AttributeTargets.Constructor))]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.lock.qual.ReleasesNoLocks" })]
	public sealed class ReleasesNoLocksAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.@lock.qual.ReleasesNoLocks
	{
		// Hidden array form: it binds the base through this(), then passes the array to
		// setDefinition.
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public ReleasesNoLocksAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		public ReleasesNoLocksAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.@lock.qual.ReleasesNoLocks>.Value)
		{
		}

	}
}
