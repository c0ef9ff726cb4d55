// Stand-in for the Java annotation type org.checkerframework.checker.fenum.qual.SwingElementOrientation: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.fenum.qual
{
	public interface SwingElementOrientation : global::java.lang.annotation.Annotation
	{
	}
}
