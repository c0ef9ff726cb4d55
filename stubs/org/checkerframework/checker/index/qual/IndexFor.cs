// Stand-in for the Java annotation type org.checkerframework.checker.index.qual.IndexFor: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.index.qual
{
	public interface IndexFor : global::java.lang.annotation.Annotation
	{
		string[] value();
	}
}
