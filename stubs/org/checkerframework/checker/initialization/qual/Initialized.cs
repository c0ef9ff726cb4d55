// Stand-in for the Java annotation type org.checkerframework.checker.initialization.qual.Initialized: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.initialization.qual
{
	public interface Initialized : global::java.lang.annotation.Annotation
	{
	}
}
