// Stand-in for the Java annotation type jnr.ffi.types.ssize_t: its members, read through the attribute that implements it.
namespace jnr.ffi.types
{
	using System;

	public interface ssize_t : global::java.lang.annotation.Annotation
	{
	}
}
