// Stand-in for the Java annotation type org.freedesktop.dbus.annotations.GlibCSymbol: its members, read through the attribute that implements it.
namespace org.freedesktop.dbus.annotations
{
	using System;

	public interface GlibCSymbol : global::java.lang.annotation.Annotation
	{
		global::System.String value();
	}
}
