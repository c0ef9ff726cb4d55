// Stand-in for the Java annotation type jnr.ffi.annotations.Pinned: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface Pinned : global::java.lang.annotation.Annotation
	{
	}
}
