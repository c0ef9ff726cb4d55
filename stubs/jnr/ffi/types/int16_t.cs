// Stand-in for the Java annotation type jnr.ffi.types.int16_t: its members, read through the attribute that implements it.
namespace jnr.ffi.types
{
	public interface int16_t : global::java.lang.annotation.Annotation
	{
	}
}
