// Stand-in for the Java annotation type org.checkerframework.checker.nullness.qual.PolyKeyFor: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.nullness.qual
{
	public interface PolyKeyFor : global::java.lang.annotation.Annotation
	{
	}
}
