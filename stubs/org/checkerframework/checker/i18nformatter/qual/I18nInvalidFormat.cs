// Stand-in for the Java annotation type org.checkerframework.checker.i18nformatter.qual.I18nInvalidFormat: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.i18nformatter.qual
{
	public interface I18nInvalidFormat : global::java.lang.annotation.Annotation
	{
		string value();
	}
}
