/*
 * Lets .NET code put the GlibCSymbol annotation on methods only, with one string element named
 * value. The public constructors chain to a private one that binds the annotation type in
 * AnnotationAttributeBase. The string constructor stores value, and the interface method returns
 * it.
 */
namespace org.freedesktop.dbus.annotations
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Method)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyGlibCSymbol", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.GlibCSymbol" })]
    public sealed class GlibCSymbolAttribute : AnnotationAttributeBase, GlibCSymbol
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public GlibCSymbolAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Private, so the attribute cannot be applied from C# without a symbol string or a
        // definition array.
        private GlibCSymbolAttribute()
            : base(global::ikvm.@internal.ClassLiteral<GlibCSymbol>.Value)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        public GlibCSymbolAttribute(string value)
            : this()
        {
            this.setValue("value", value);
        }

        global::System.String GlibCSymbol.value()
        {
            // Cast to string from the value key set in the string constructor; both places must
            // use the same key.
            return (string)this.getValue("value");
        }
    }
}
