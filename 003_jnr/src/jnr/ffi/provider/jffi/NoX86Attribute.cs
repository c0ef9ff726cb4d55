/*
 * Attribute form of the NoX86 annotation with no elements. It can be placed on classes, structs,
 * enums, methods, interfaces and delegates, but not on parameters, and it implements NoX86 so
 * annotation readers see it as that annotation.
 */
namespace jnr.ffi.provider.jffi
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.provider.jffi.$ProxyNoX86", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.provider.jffi.NoX86" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
    public sealed class NoX86Attribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.provider.jffi.NoX86
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public NoX86Attribute(object[] a)
            : this()
        {
            // Because this() runs first, the base holds NoX86's class before it stores the encoded
            // element array, so the definition is tied to the right annotation.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public NoX86Attribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.provider.jffi.NoX86>.Value)
        {
        }
    }
}
