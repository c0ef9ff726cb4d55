/*
 * Attribute form of the Synchronized annotation with no elements. With no AttributeUsage, it falls
 * back to the .NET defaults: any target, a single use, and inherited.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxySynchronized", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.Synchronized" })]
    public sealed class SynchronizedAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.Synchronized
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public SynchronizedAttribute(object[] a)
            : this()
        {
            // Synchronized's class reaches the base through this() before the element array does,
            // so the array is stored for the right annotation.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public SynchronizedAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.Synchronized>.Value)
        {
        }
    }
}
