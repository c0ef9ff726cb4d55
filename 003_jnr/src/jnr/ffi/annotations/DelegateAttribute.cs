/*
 * Attribute form of the Delegate annotation, allowed only on methods, carrying one element named
 * convention. C# code sets it through the write-only convention property, and annotation readers
 * get it back through Delegate.convention(). Both paths go through the base class's value store
 * under the key "convention".
 */
using System;

namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyDelegate", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.Delegate" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
    public sealed class DelegateAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.Delegate
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public DelegateAttribute(object[] a)
            : this()
        {
            // Runs after this() has bound the Delegate class to the base, so the element array is
            // read as a Delegate definition.
            this.setDefinition(a);
        }
        #pragma warning restore 109

        public DelegateAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.Delegate>.Value)
        {
        }
        
        // This is an explicit interface implementation, so the getter can only be reached through
        // a Delegate reference. It casts whatever the base holds under "convention" to
        // CallingConvention.
        global::jnr.ffi.annotations.CallingConvention global::jnr.ffi.annotations.Delegate.convention()
        {
            return (global::jnr.ffi.annotations.CallingConvention)base.getValue("convention");
        }
        
        // The property is setter-only so that it works as a named argument in C# attribute syntax;
        // reads go through the interface method instead.
        [global::IKVM.Attributes.HideFromJava]
        public global::jnr.ffi.annotations.CallingConvention.__Enum convention
        {
            [global::IKVM.Attributes.HideFromJava]
            set
            {
                base.setValue("convention", value);
            }
        }
    }
}
