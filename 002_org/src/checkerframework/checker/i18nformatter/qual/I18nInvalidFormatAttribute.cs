/*
 * Wraps the Java annotation I18nInvalidFormat, whose one string element the base keeps under the
 * key "value". The string constructor writes that key and the interface's value() reads it back,
 * so the two literals must stay identical.
 */
namespace org.checkerframework.checker.i18nformatter.qual
{
	[global::System.AttributeUsageAttribute((global::System.AttributeTargets.Class |
																													 global::System.AttributeTargets.Struct |
																													 global::System.AttributeTargets.Enum |
																													 global::System.AttributeTargets.Interface |
																													 global::System.AttributeTargets.Delegate))]
	[global::IKVM.Attributes.ImplementsAttribute(new string[] { "org.checkerframework.checker.i18nformatter.qual.I18nInvalidFormat" })]
	public sealed class I18nInvalidFormatAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::org.checkerframework.checker.i18nformatter.qual.I18nInvalidFormat
	{
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public I18nInvalidFormatAttribute(object[] a)
			: this()
		{
			setDefinition(a);
		}

		// Private, so in .NET source the string constructor is the only way to apply the
		// attribute. It binds the base to the annotation's class literal.
		private I18nInvalidFormatAttribute()
			: base(global::IKVM.Runtime.ClassLiteral<global::org.checkerframework.checker.i18nformatter.qual.I18nInvalidFormat>.Value)
		{
		}

		[global::IKVM.Attributes.HideFromJava]
		public I18nInvalidFormatAttribute(string value)
			: this()
		{
			setValue("value", value);
		}

		// Implemented explicitly, so it is visible only through an I18nInvalidFormat reference.
		// The stored object is cast to string.
		string global::org.checkerframework.checker.i18nformatter.qual.I18nInvalidFormat.value()
		{
			return (string)getValue("value");
		}

	}
}
