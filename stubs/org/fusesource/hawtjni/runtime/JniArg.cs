// Stand-in for the Java annotation type org.fusesource.hawtjni.runtime.JniArg: its members, read through the attribute that implements it.
namespace org.fusesource.hawtjni.runtime
{
	using System.ComponentModel;
	using System;

	public interface JniArg : global::java.lang.annotation.Annotation
	{
		ArgFlag[] flags();

		global::System.String cast();
	}
}
