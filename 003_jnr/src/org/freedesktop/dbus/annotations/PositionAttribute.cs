/*
 * Lets .NET code put the Position annotation on fields, with one int element named value. The
 * public constructors chain to a private one that binds the annotation type. The int constructor
 * stores its argument under value, and the interface method reads it back through the base's int
 * accessor rather than through a string cast.
 */
namespace org.freedesktop.dbus.annotations
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Field)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyPosition", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.Position" })]
    public sealed class PositionAttribute : AnnotationAttributeBase, Position
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public PositionAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Private, so a position number or a definition array is required from C#.
        private PositionAttribute()
            : base(global::ikvm.@internal.ClassLiteral<Position>.Value)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        public PositionAttribute(int value)
            : this()
        {
            this.setValue("value", value);
        }

        int Position.value()
        {
            // Uses getIntValue instead of casting getValue, returning the int written by the int
            // constructor under the same key.
            return this.getIntValue("value");
        }
    }
}
