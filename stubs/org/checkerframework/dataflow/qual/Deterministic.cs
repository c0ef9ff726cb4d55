// Stand-in for the Java annotation type org.checkerframework.dataflow.qual.Deterministic: its members, read through the attribute that implements it.
namespace org.checkerframework.dataflow.qual
{
	public interface Deterministic : global::java.lang.annotation.Annotation
	{
	}
}
