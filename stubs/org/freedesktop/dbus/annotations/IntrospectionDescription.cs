// Stand-in for the Java annotation type org.freedesktop.dbus.annotations.IntrospectionDescription: its members, read through the attribute that implements it.
namespace org.freedesktop.dbus.annotations
{
	using System;

	public interface IntrospectionDescription : global::java.lang.annotation.Annotation
	{
		global::System.String value();
	}
}
