/*
 * Lets .NET code put the T32 marker annotation on methods, fields and parameters. It has no
 * elements, so an instance holds only the annotation type passed to AnnotationAttributeBase by the
 * public parameterless constructor.
 */
namespace org.fusesource.hawtjni.runtime
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Parameter)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.fusesource.hawtjni.runtime.$ProxyT32", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.fusesource.hawtjni.runtime.T32" })]
    public sealed class T32Attribute : AnnotationAttributeBase, T32
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public T32Attribute(object[] definition)
            : this()
        {
            // The chained constructor binds the annotation type first, and then the base applies
            // the definition array.
            this.setDefinition(definition);
        }

        public T32Attribute()
            : base(global::ikvm.@internal.ClassLiteral<T32>.Value)
        {
        }
    }
}
