/*
 * Lets .NET code attach the DBusMemberName annotation to types and methods, with one string
 * element named value. Each public constructor first chains to the private one, which hands the
 * annotation type to AnnotationAttributeBase. The string constructor stores its argument under
 * value, and the explicit interface method returns it from the same key.
 */
namespace org.freedesktop.dbus.annotations
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyDBusMemberName", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.DBusMemberName" })]
    public sealed class DBusMemberNameAttribute : AnnotationAttributeBase, DBusMemberName
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DBusMemberNameAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Private, so a bare application with no value cannot be written in C#; every use goes
        // through the string or definition constructor.
        private DBusMemberNameAttribute()
            : base(global::ikvm.@internal.ClassLiteral<DBusMemberName>.Value)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        public DBusMemberNameAttribute(string value)
            : this()
        {
            this.setValue("value", value);
        }

        global::System.String DBusMemberName.value()
        {
            // Reads the value key written by the string constructor and casts it to string.
            return (string)this.getValue("value");
        }
    }
}
