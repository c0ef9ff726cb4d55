// Stand-in for the Java annotation type jnr.ffi.annotations.Delegate: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	using System;

	public interface Delegate : global::java.lang.annotation.Annotation
	{
		global::jnr.ffi.annotations.CallingConvention convention();
	}
}
