/*
 * Attribute form of the int16_t annotation with no elements, allowed only on methods and
 * parameters; it implements int16_t so annotation readers see it as that annotation.
 */
namespace jnr.ffi.types
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.types.$Proxyint16_t", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.types.int16_t" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Parameter)]
    public sealed class int16_tAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.types.int16_t
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int16_tAttribute(object[] a)
            : this()
        {
            // This() has bound int16_t's class first, so the element array is stored for the right
            // annotation.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        // The bare name int16_t resolves to jnr.ffi.types.int16_t because this class sits in that
        // namespace.
        public int16_tAttribute()
            : base(global::ikvm.@internal.ClassLiteral<int16_t>.Value)
        {
        }
    }
}
