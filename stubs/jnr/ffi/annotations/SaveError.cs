// Stand-in for the Java annotation type jnr.ffi.annotations.SaveError: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface SaveError : global::java.lang.annotation.Annotation
	{
	}
}
