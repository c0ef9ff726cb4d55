// Stand-in for the Java annotation type jnr.ffi.annotations.LongLong: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	public interface LongLong : global::java.lang.annotation.Annotation
	{
	}
}
