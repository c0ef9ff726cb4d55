// Stand-in for the Java annotation type org.checkerframework.checker.signature.qual.FqBinaryName: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.signature.qual
{
	public interface FqBinaryName : global::java.lang.annotation.Annotation
	{
	}
}
