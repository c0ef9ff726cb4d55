// Stand-in for the Java annotation type jnr.ffi.types.int64_t: its members, read through the attribute that implements it.
namespace jnr.ffi.types
{
	public interface int64_t : global::java.lang.annotation.Annotation
	{
	}
}
