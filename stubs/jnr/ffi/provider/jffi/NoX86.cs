// Stand-in for the Java annotation type jnr.ffi.provider.jffi.NoX86: its members, read through the attribute that implements it.
namespace jnr.ffi.provider.jffi
{
	public interface NoX86 : global::java.lang.annotation.Annotation
	{
	}
}
