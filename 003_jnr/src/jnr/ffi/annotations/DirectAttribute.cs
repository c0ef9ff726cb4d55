/*
 * Attribute form of the Direct annotation with no elements, allowed only on interfaces and
 * parameters; it implements Direct so annotation readers see it as that annotation.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyDirect", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.Direct" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter)]
    public sealed class DirectAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.Direct
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DirectAttribute(object[] a)
            : this()
        {
            // The base already holds Direct's class from this(), so the encoded element array is
            // matched to the right annotation type.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public DirectAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.Direct>.Value)
        {
        }
    }
}
