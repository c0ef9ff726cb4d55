// Stand-in for the Java annotation type org.checkerframework.framework.qual.FromStubFile: its members, read through the attribute that implements it.
namespace org.checkerframework.framework.qual
{
	public interface FromStubFile : global::java.lang.annotation.Annotation
	{
	}
}
