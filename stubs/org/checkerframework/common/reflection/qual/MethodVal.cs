// Stand-in for the Java annotation type org.checkerframework.common.reflection.qual.MethodVal: its members, read through the attribute that implements it.
namespace org.checkerframework.common.reflection.qual
{
	public interface MethodVal : global::java.lang.annotation.Annotation
	{
		string[] className();

		string[] methodName();

		int[] @params();
	}
}
