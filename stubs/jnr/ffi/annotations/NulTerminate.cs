// Stand-in for the Java annotation type jnr.ffi.annotations.NulTerminate: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface NulTerminate : global::java.lang.annotation.Annotation
	{
	}
}
