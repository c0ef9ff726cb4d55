// Stand-in for the Java annotation type org.checkerframework.framework.qual.FieldInvariant: its members, read through the attribute that implements it.
namespace org.checkerframework.framework.qual
{
	public interface FieldInvariant : global::java.lang.annotation.Annotation
	{
		global::java.lang.Class[] qualifier();

		string[] field();
	}
}
