// Stand-in for the Java annotation type org.checkerframework.checker.index.qual.EnsuresLTLengthOfIf: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.index.qual
{
	public interface EnsuresLTLengthOfIf : global::java.lang.annotation.Annotation
	{
		string[] expression();

		bool result();

		string[] targetValue();

		string[] offset();
	}
}
