// Stand-in for the Java annotation type org.freedesktop.dbus.annotations.DeprecatedOnDBus: its members, read through the attribute that implements it.
namespace org.freedesktop.dbus.annotations
{
	public interface DeprecatedOnDBus : global::java.lang.annotation.Annotation
	{
	}
}
