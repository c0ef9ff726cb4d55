/*
 * Attribute form of the Meta annotation with no elements, allowed only on interfaces; it
 * implements Meta so annotation readers treat it as that annotation.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyMeta", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.Meta" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Interface)]
    public sealed class MetaAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.Meta
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public MetaAttribute(object[] a)
            : this()
        {
            // This() binds Meta's class to the base first, so the element array is stored for the
            // right annotation.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public MetaAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.Meta>.Value)
        {
        }
    }
}
