/*
 * Lets .NET code mark methods with the PropertiesEmitsChangedSignal annotation, whose single
 * element value is an EmitChangeSignal. The public constructors chain to a private one that binds
 * the annotation type in AnnotationAttributeBase. The value constructor takes the .NET-side __Enum
 * form and stores it under value. The interface method returns the EmitChangeSignal object form
 * instead.
 */
namespace org.freedesktop.dbus.annotations
{
    using System.ComponentModel;
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Method)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyPropertiesEmitsChangedSignal", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.PropertiesEmitsChangedSignal" })]
    public sealed class PropertiesEmitsChangedSignalAttribute : AnnotationAttributeBase, PropertiesEmitsChangedSignal
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public PropertiesEmitsChangedSignalAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Private, so C# code must name an EmitChangeSignal value or pass a definition array.
        private PropertiesEmitsChangedSignalAttribute()
            : base(global::ikvm.@internal.ClassLiteral<PropertiesEmitsChangedSignal>.Value)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        public PropertiesEmitsChangedSignalAttribute(PropertiesEmitsChangedSignal.EmitChangeSignal.__Enum value)
            : this()
        {
            // Stores the __Enum argument as given. No conversion to the EmitChangeSignal object
            // happens here.
            this.setValue("value", value);
        }

        PropertiesEmitsChangedSignal.EmitChangeSignal PropertiesEmitsChangedSignal.value()
        {
            // Casts whatever getValue yields for the value key to EmitChangeSignal, so the base
            // must supply that type for the cast to succeed.
            return (PropertiesEmitsChangedSignal.EmitChangeSignal)this.getValue("value");
        }
    }
}
