// Stand-in for the Java annotation type org.checkerframework.checker.formatter.qual.Format: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.formatter.qual
{
	public interface Format : global::java.lang.annotation.Annotation
	{
		global::org.checkerframework.checker.formatter.qual.ConversionCategory[] value();
	}
}
