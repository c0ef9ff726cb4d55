// Stand-in for the Java annotation type org.checkerframework.checker.signature.qual.BinaryNameOrPrimitiveType: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.signature.qual
{
	public interface BinaryNameOrPrimitiveType : global::java.lang.annotation.Annotation
	{
	}
}
