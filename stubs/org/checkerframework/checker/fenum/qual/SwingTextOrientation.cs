// Stand-in for the Java annotation type org.checkerframework.checker.fenum.qual.SwingTextOrientation: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.fenum.qual
{
	public interface SwingTextOrientation : global::java.lang.annotation.Annotation
	{
	}
}
