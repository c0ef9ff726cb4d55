/*
 * Lets .NET code attach the IntrospectionDescription annotation with one string element named
 * value. No AttributeUsage is declared, so the .NET default applies and any target is allowed. The
 * public constructors chain to a private one that binds the annotation type. The string
 * constructor then stores value, and the interface method reads it back.
 */
namespace org.freedesktop.dbus.annotations
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyIntrospectionDescription", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.IntrospectionDescription" })]
    public sealed class IntrospectionDescriptionAttribute : AnnotationAttributeBase, IntrospectionDescription
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public IntrospectionDescriptionAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Private, so a description string or a definition array has to be supplied whenever the
        // attribute is used from C#.
        private IntrospectionDescriptionAttribute()
            : base(global::ikvm.@internal.ClassLiteral<IntrospectionDescription>.Value)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        public IntrospectionDescriptionAttribute(string value)
            : this()
        {
            this.setValue("value", value);
        }

        global::System.String IntrospectionDescription.value()
        {
            // Returns the object stored under value, cast to string.
            return (string)this.getValue("value");
        }
    }
}
