/*
 * Lets .NET code put the ssize_t annotation on methods and parameters. The annotation has no
 * elements, so an instance holds only the annotation type that the parameterless constructor
 * passes to AnnotationAttributeBase.
 */
namespace jnr.ffi.types
{
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Parameter)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.types.$Proxyssize_t", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.types.ssize_t" })]
    public sealed class ssize_tAttribute : AnnotationAttributeBase, ssize_t
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ssize_tAttribute(object[] definition)
            : this()
        {
            // The chained constructor has already bound the annotation type, so the base can apply
            // the definition array to the right annotation.
            this.setDefinition(definition);
        }

        public ssize_tAttribute()
            : base(global::ikvm.@internal.ClassLiteral<ssize_t>.Value)
        {
        }
    }
}
