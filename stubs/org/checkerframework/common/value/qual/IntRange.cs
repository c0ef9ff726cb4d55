// Stand-in for the Java annotation type org.checkerframework.common.value.qual.IntRange: its members, read through the attribute that implements it.
namespace org.checkerframework.common.value.qual
{
	public interface IntRange : global::java.lang.annotation.Annotation
	{
		long from();

		long to();
	}
}
