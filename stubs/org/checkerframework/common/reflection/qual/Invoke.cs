// Stand-in for the Java annotation type org.checkerframework.common.reflection.qual.Invoke: its members, read through the attribute that implements it.
namespace org.checkerframework.common.reflection.qual
{
	public interface Invoke : global::java.lang.annotation.Annotation
	{
	}
}
