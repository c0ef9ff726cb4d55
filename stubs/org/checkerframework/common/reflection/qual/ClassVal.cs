// Stand-in for the Java annotation type org.checkerframework.common.reflection.qual.ClassVal: its members, read through the attribute that implements it.
namespace org.checkerframework.common.reflection.qual
{
	public interface ClassVal : global::java.lang.annotation.Annotation
	{
		string[] value();
	}
}
