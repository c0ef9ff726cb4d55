/*
 * Lets .NET code mark methods with the MethodError annotation, which has one string element named
 * value. Both public constructors chain to the private one, which binds the annotation type in
 * AnnotationAttributeBase. The string constructor stores its argument, and the interface method
 * returns it.
 */
namespace org.freedesktop.dbus.annotations
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Method)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyMethodError", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.MethodError" })]
    public sealed class MethodErrorAttribute : AnnotationAttributeBase, MethodError
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MethodErrorAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Private, so C# uses must pass either the error string or a definition array.
        private MethodErrorAttribute()
            : base(global::ikvm.@internal.ClassLiteral<MethodError>.Value)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        public MethodErrorAttribute(string value)
            : this()
        {
            this.setValue("value", value);
        }

        global::System.String MethodError.value()
        {
            // Reads back the string stored under value; the key must match the one used in the
            // string constructor.
            return (string)this.getValue("value");
        }
    }
}
