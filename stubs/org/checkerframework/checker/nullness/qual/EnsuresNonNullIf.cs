// Stand-in for the Java annotation type org.checkerframework.checker.nullness.qual.EnsuresNonNullIf: its members, read through the attribute that implements it.
namespace org.checkerframework.checker.nullness.qual
{
	public interface EnsuresNonNullIf : global::java.lang.annotation.Annotation
	{
		string[] expression();

		bool result();
	}
}
