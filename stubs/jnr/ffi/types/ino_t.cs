// Stand-in for the Java annotation type jnr.ffi.types.ino_t: its members, read through the attribute that implements it.
namespace jnr.ffi.types
{
	public interface ino_t : global::java.lang.annotation.Annotation
	{
	}
}
