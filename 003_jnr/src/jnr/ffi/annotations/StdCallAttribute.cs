/*
 * Attribute form of the StdCall annotation with no elements, allowed only on methods; it
 * implements StdCall so annotation readers see it as that annotation.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyStdCall", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.StdCall" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class StdCallAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.StdCall
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public StdCallAttribute(object[] a)
            : this()
        {
            // Because this() runs first, the base holds StdCall's class before it stores the
            // encoded element array.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public StdCallAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.StdCall>.Value)
        {
        }
    }
}
