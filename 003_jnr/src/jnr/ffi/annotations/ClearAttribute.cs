/*
 * Attribute form of the Clear annotation with no elements, allowed only on interfaces and
 * parameters; it implements Clear, so code that reads annotations sees it as that annotation.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyClear", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.Clear" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter)]
    public sealed class ClearAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.Clear
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public ClearAttribute(object[] a)
            : this()
        {
            // By this point this() has already handed Clear's class to the base, so the encoded
            // element array is stored against the right annotation type.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public ClearAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.Clear>.Value)
        {
        }
    }
}
