/*
 * Attribute form of the int64_t annotation with no elements, allowed only on methods and
 * parameters; it implements int64_t so annotation readers see it as that annotation.
 */
namespace jnr.ffi.types
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.types.$Proxyint64_t", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.types.int64_t" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Parameter)]
    public sealed class int64_tAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.types.int64_t
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public int64_tAttribute(object[] a)
            : this()
        {
            // This() has bound int64_t's class first, so the element array is stored for the right
            // annotation.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        // The bare name int64_t resolves to jnr.ffi.types.int64_t because this class sits in that
        // namespace.
        public int64_tAttribute()
            : base(global::ikvm.@internal.ClassLiteral<int64_t>.Value)
        {
        }
    }
}
