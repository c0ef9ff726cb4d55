/*
 * Attribute form of the NulTerminate annotation with no elements, allowed only on methods,
 * interfaces and parameters; it implements NulTerminate so annotation readers see it as that
 * annotation.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyNulTerminate", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.NulTerminate" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter)]
    public sealed class NulTerminateAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.NulTerminate
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public NulTerminateAttribute(object[] a)
            : this()
        {
            // The constructor chain runs this() first, so the base knows the NulTerminate class
            // before it receives the encoded element array.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public NulTerminateAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.NulTerminate>.Value)
        {
        }
    }
}
