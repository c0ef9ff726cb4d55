// Stand-in for the Java annotation type jnr.ffi.types.id_t: its members, read through the attribute that implements it.
namespace jnr.ffi.types
{
	public interface id_t : global::java.lang.annotation.Annotation
	{
	}
}
