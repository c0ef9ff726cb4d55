// Stand-in for the Java annotation type jnr.ffi.annotations.Encoding: its members, read through the attribute that implements it.
namespace jnr.ffi.annotations
{
	using System;

	public interface Encoding : global::java.lang.annotation.Annotation
	{
		string value();
	}
}
