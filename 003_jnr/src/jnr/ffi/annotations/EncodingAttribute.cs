/*
 * Attribute form of the Encoding annotation with a single string element, value, usable on
 * classes, structs, enums, methods, interfaces, parameters and delegates. The parameterless
 * constructor is private, so C# code must write [Encoding("name")] or use the object-array form.
 * Both paths leave the string in the base class's store under "value", and Encoding.value() reads
 * it from there.
 */
using System;

namespace jnr.ffi.annotations
{
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("jnr.ffi.annotations.$ProxyEncoding", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.annotations.Encoding" })]
    [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Parameter | global::System.AttributeTargets.Delegate)]
    public sealed class EncodingAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.annotations.Encoding
    {
        #pragma warning disable 109
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public EncodingAttribute(object[] a)
            : this()
        {
            this.setDefinition(a);
        }
        #pragma warning restore 109

        // This constructor is private; it only binds the Encoding class to the base and is reached
        // through this() from the two public constructors.
        private EncodingAttribute()
            : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.annotations.Encoding>.Value)
        {
        }
        
        [global::IKVM.Attributes.HideFromJava]
        public EncodingAttribute(string value)
            : this()
        {
            // The string is stored under "value", the same key that value() reads; the constructor
            // does no check of its own on the argument.
            base.setValue("value", value);
        }
        
        // Casts the stored "value" entry to string; because this is an explicit implementation, it
        // is only visible through an Encoding reference.
        string global::jnr.ffi.annotations.Encoding.value()
        {
            return (string)base.getValue("value");
        }
    }
}
