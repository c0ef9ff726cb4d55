// Stand-in for the Java annotation type com.sun.jna.platform.win32.COM.util.annotation.ComMethod: its members, read through the attribute that implements it.
namespace com.sun.jna.platform.win32.COM.util.annotation
{
	using System;
	using System.ComponentModel;

	public interface ComMethod : global::java.lang.annotation.Annotation
	{
		global::System.String name();

		int dispId();
	}
}
