// Stand-in for the Java annotation type jnr.ffi.annotations.Synchronized: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface Synchronized : global::java.lang.annotation.Annotation
	{
	}
}
