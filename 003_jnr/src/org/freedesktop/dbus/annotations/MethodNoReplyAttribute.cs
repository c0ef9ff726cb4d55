/*
 * Supplies the MethodNoReply marker annotation for methods as a .NET attribute. It has no
 * elements, so it carries only the annotation type bound by the public parameterless constructor.
 */
namespace org.freedesktop.dbus.annotations
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Method)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.freedesktop.dbus.annotations.$ProxyMethodNoReply", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.freedesktop.dbus.annotations.MethodNoReply" })]
    public sealed class MethodNoReplyAttribute : AnnotationAttributeBase, MethodNoReply
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MethodNoReplyAttribute(object[] definition)
            : this()
        {
            // The annotation type is already set by the chained constructor when the definition
            // array reaches the base.
            this.setDefinition(definition);
        }

        public MethodNoReplyAttribute()
            : base(global::ikvm.@internal.ClassLiteral<MethodNoReply>.Value)
        {
        }
    }
}
