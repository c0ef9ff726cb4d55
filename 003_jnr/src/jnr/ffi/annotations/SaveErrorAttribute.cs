/*
 * Attribute form of the SaveError annotation with no elements. It has no AttributeUsage, so the
 * .NET defaults apply: any target, one use per element, and inherited.
 */
namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxySaveError", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.SaveError" })]
    public sealed class SaveErrorAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.SaveError
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public SaveErrorAttribute(object[] a)
            : this()
        {
            // This() has already bound SaveError's class, so the base stores the element array for
            // the right annotation.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public SaveErrorAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.SaveError>.Value)
        {
        }
    }
}
