/*
 * Supplies the DeprecatedOnDBus marker annotation as a .NET attribute. It declares no
 * AttributeUsage, so the .NET default applies, and that default allows every target. With no
 * elements to set, the public parameterless constructor is all that is needed to apply it.
 */
namespace org.freedesktop.dbus.annotations
{
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyDeprecatedOnDBus", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.DeprecatedOnDBus" })]
    public sealed class DeprecatedOnDBusAttribute : AnnotationAttributeBase, DeprecatedOnDBus
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DeprecatedOnDBusAttribute(object[] definition)
            : this()
        {
            // Runs after the parameterless constructor has bound the annotation type.
            this.setDefinition(definition);
        }

        public DeprecatedOnDBusAttribute()
            : base(global::ikvm.@internal.ClassLiteral<DeprecatedOnDBus>.Value)
        {
        }
    }
}
