// Stand-in for the Java annotation type org.freedesktop.dbus.annotations.MethodNoReply: its members, read through the attribute that implements it.
namespace org.freedesktop.dbus.annotations
{
	using System;

	public interface MethodNoReply : global::java.lang.annotation.Annotation
	{
	}
}
