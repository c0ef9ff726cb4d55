// Stand-in for the Java annotation type org.freedesktop.dbus.annotations.PropertiesEmitsChangedSignal: its members, read through the attribute that implements it.
namespace org.freedesktop.dbus.annotations
{
	using System.ComponentModel;
	using System;

	public interface PropertiesEmitsChangedSignal : global::java.lang.annotation.Annotation
	{
		PropertiesEmitsChangedSignal.EmitChangeSignal value();

		// The Java enum nested in the annotation, read back as its constant or by ordinal.
		public sealed class EmitChangeSignal : global::java.lang.Enum
		{
			private EmitChangeSignal(string name, int ordinal)
				: base(name, ordinal)
			{
			}

			public enum __Enum
			{
			}
		}
	}
}
