// Stand-in for the Java annotation type org.freedesktop.dbus.annotations.Position: its members, read through the attribute that implements it.
namespace org.freedesktop.dbus.annotations
{
	using System;

	public interface Position : global::java.lang.annotation.Annotation
	{
		int value();
	}
}
