/*
 * Lets .NET code attach the DBusInterfaceName annotation to classes, structs, enums, interfaces
 * and delegates, with one string element named value. Both public constructors chain to the
 * private one, which binds the annotation type in AnnotationAttributeBase. The string constructor
 * then stores its argument under value, and the interface method reads it back from the same key.
 */
namespace org.freedesktop.dbus.annotations
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyDBusInterfaceName", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.DBusInterfaceName" })]
    public sealed class DBusInterfaceNameAttribute : AnnotationAttributeBase, DBusInterfaceName
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DBusInterfaceNameAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Private, so C# code that applies the attribute must supply either a value string or a
        // definition array.
        private DBusInterfaceNameAttribute()
            : base(global::ikvm.@internal.ClassLiteral<DBusInterfaceName>.Value)
        {
        }

        [global::IKVM.Attributes.HideFromJava]
        public DBusInterfaceNameAttribute(string value)
            : this()
        {
            this.setValue("value", value);
        }

        global::System.String DBusInterfaceName.value()
        {
            // Casts whatever is stored under value back to string. The key must stay identical to
            // the one written by the string constructor.
            return (string)this.getValue("value");
        }
    }
}
