// Stand-in for the Java annotation type jnr.ffi.annotations.StdCall: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface StdCall : global::java.lang.annotation.Annotation
	{
	}
}
