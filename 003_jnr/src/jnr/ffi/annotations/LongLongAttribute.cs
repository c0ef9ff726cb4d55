/*
 * Attribute form of the LongLong annotation with no elements, allowed only on methods and
 * parameters; it implements LongLong so annotation readers see it as that annotation.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyLongLong", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.LongLong" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method | global::System.AttributeTargets.Parameter)]
    public sealed class LongLongAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.LongLong
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public LongLongAttribute(object[] a)
            : this()
        {
            // Because this() has already passed LongLong's class to the base, the encoded element
            // array is stored against the right annotation type.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public LongLongAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.LongLong>.Value)
        {
        }
    }
}
