// Stand-in for the Java annotation type jnr.ffi.types.blkcnt_t: its members, read through the attribute that implements it.
namespace jnr.ffi.types
{
	public interface blkcnt_t : global::java.lang.annotation.Annotation
	{
	}
}
