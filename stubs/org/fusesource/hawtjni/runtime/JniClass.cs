// Stand-in for the Java annotation type org.fusesource.hawtjni.runtime.JniClass: its members, read through the attribute that implements it.
namespace org.fusesource.hawtjni.runtime
{
	using System.ComponentModel;
	using System;

	public interface JniClass : global::java.lang.annotation.Annotation
	{
		ClassFlag[] flags();

		global::System.String conditional();

		global::System.String name();
	}
}
