/*
 * Attribute form of the id_t annotation with no elements, allowed only on methods and parameters;
 * it implements id_t so annotation readers see it as that annotation.
 */
namespace jnr.ffi.types
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.types.$Proxyid_t", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.types.id_t" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Parameter)]
    public sealed class id_tAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.types.id_t
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public id_tAttribute(object[] a)
            : this()
        {
            // This() has bound id_t's class first, so the element array is stored for the right
            // annotation.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        // The bare name id_t resolves to jnr.ffi.types.id_t because this class sits in that
        // namespace.
        public id_tAttribute()
            : base(global::ikvm.@internal.ClassLiteral<id_t>.Value)
        {
        }
    }
}
