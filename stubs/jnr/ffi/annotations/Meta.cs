// Stand-in for the Java annotation type jnr.ffi.annotations.Meta: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface Meta : global::java.lang.annotation.Annotation
	{
	}
}
