// Stand-in for the Java annotation type org.fusesource.hawtjni.runtime.JniField: its members, read through the attribute that implements it.
namespace org.fusesource.hawtjni.runtime
{
	using System.ComponentModel;
	using System;

	public interface JniField : global::java.lang.annotation.Annotation
	{
		global::System.String cast();

		global::System.String accessor();

		global::System.String conditional();

		FieldFlag[] flags();
	}
}
