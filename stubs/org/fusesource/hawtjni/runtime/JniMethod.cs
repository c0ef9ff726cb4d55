// Stand-in for the Java annotation type org.fusesource.hawtjni.runtime.JniMethod: its members, read through the attribute that implements it.
namespace org.fusesource.hawtjni.runtime
{
	using System.ComponentModel;
	using System;

	public interface JniMethod : global::java.lang.annotation.Annotation
	{
		global::System.String cast();

		global::System.String accessor();

		MethodFlag[] flags();

		global::System.String copy();

		global::System.String conditional();

		JniArg[] callbackArgs();
	}
}
