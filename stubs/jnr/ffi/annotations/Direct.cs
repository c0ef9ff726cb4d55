// Stand-in for the Java annotation type jnr.ffi.annotations.Direct: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface Direct : global::java.lang.annotation.Annotation
	{
	}
}
