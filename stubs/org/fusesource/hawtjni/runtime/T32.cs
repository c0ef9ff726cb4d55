// Stand-in for the Java annotation type org.fusesource.hawtjni.runtime.T32: its members, read through the attribute that implements it.
namespace org.fusesource.hawtjni.runtime
{
	using System;

	public interface T32 : global::java.lang.annotation.Annotation
	{
	}
}
