// Stand-in for the Java annotation type jnr.ffi.provider.jffi.NoTrace: its members, read through the attribute that implements it.
namespace jnr.ffi.provider.jffi
{
	public interface NoTrace : global::java.lang.annotation.Annotation
	{
	}
}
