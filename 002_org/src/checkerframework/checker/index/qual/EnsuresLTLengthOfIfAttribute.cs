/*
 * Represents the Java annotation EnsuresLTLengthOfIf on methods and constructors. Its four
 * elements (expression, result, targetValue and offset) are held by the base under string keys.
 * The public constructor sets the first three and the offset property sets the fourth. Each
 * explicit interface method reads its key back, casting the arrays and using getBooleanValue for
 * result.
 */
namespace org.checkerframework.checker.index.qual
{
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.index.qual.EnsuresLTLengthOfIf" })]
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Method |
																													 global::System.AttributeTargets.Constructor))]
	public sealed class EnsuresLTLengthOfIfAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.index.qual.EnsuresLTLengthOfIf
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public EnsuresLTLengthOfIfAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Private, so applying the attribute in .NET requires the expression, result and
		// targetValue arguments.
		private EnsuresLTLengthOfIfAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.index.qual.EnsuresLTLengthOfIf>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public EnsuresLTLengthOfIfAttribute(string[] expression, bool result, string[] targetValue)
			: this()
		{
			setValue("expression", expression);
			// The bool is stored through setValue and read back with getBooleanValue rather than a
			// cast.
			setValue("result", result);
			setValue("targetValue", targetValue);
		}

		string[] global::org.checkerframework.checker.index.qual.EnsuresLTLengthOfIf.expression()
		{
			return (string[])getValue("expression");
		}

		bool global::org.checkerframework.checker.index.qual.EnsuresLTLengthOfIf.result()
		{
			return getBooleanValue("result");
		}

		string[] global::org.checkerframework.checker.index.qual.EnsuresLTLengthOfIf.targetValue()
		{
			return (string[])getValue("targetValue");
		}

		// Reads the key that only the offset setter below writes.
		string[] global::org.checkerframework.checker.index.qual.EnsuresLTLengthOfIf.offset()
		{
			return (string[])getValue("offset");
		}

		// offset is not a constructor parameter, so this write-only property is the only way to
		// supply it.
		[global::IKVM.Attributes.HideFromJava]
		public string[] offset
		{
			[global::IKVM.Attributes.HideFromJava]
			set { setValue("offset", value); }
		}

	}
}
