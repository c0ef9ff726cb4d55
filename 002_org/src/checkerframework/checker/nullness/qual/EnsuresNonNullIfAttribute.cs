/*
 * Holds the Java annotation EnsuresNonNullIf for methods and constructors. It has a string-array
 * expression and a bool result, and the only public value constructor requires both. The interface
 * getters read them back from the base under the same keys.
 */
namespace org.checkerframework.checker.nullness.qual
{
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Method |
																													 global::System.AttributeTargets.Constructor))]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.nullness.qual.EnsuresNonNullIf" })]
	public sealed class EnsuresNonNullIfAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.nullness.qual.EnsuresNonNullIf
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public EnsuresNonNullIfAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Private, so neither value can be left out when the attribute is applied in .NET source.
		private EnsuresNonNullIfAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.nullness.qual.EnsuresNonNullIf>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public EnsuresNonNullIfAttribute(string[] expression, bool result)
			: this()
		{
			setValue("expression", expression);
			// The bool goes in through setValue; result() reads it back with getBooleanValue.
			setValue("result", result);
		}

		string[] global::org.checkerframework.checker.nullness.qual.EnsuresNonNullIf.expression()
		{
			// Explicit interface member. A stored value that is not a string[] makes the cast
			// throw.
			return (string[])getValue("expression");
		}

		bool global::org.checkerframework.checker.nullness.qual.EnsuresNonNullIf.result()
		{
			return getBooleanValue("result");
		}

	}
}
