/*
 * Attribute form of the Pinned annotation with no elements, allowed only on interfaces and
 * parameters; it implements Pinned so annotation readers see it as that annotation.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyPinned", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.Pinned" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter)]
    public sealed class PinnedAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.Pinned
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public PinnedAttribute(object[] a)
            : this()
        {
            // Pinned's class is bound by this() before the element array is handed over, so the
            // array is stored for the right annotation.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public PinnedAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.Pinned>.Value)
        {
        }
    }
}
