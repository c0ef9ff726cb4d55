// Stand-in for the Java annotation type jnr.ffi.annotations.Clear: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface Clear : global::java.lang.annotation.Annotation
	{
	}
}
