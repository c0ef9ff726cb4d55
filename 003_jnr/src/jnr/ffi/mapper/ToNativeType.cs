/*
 * Lets a type hand out its own ToNativeConverter through getToNativeConverter. It also nests
 * CacheableAttribute, an attribute form without elements of ToNativeType.Cacheable, usable on
 * classes, structs, enums, interfaces and delegates but not on methods or parameters.
 */
using System;

namespace jnr.ffi.mapper
{
    public partial interface ToNativeType
    {
        /// <summary>
        /// Supplies the converter tied to the implementing type; its result follows the
        /// ToNativeConverter contract of toNative and nativeType.
        /// </summary>
        global::jnr.ffi.mapper.ToNativeConverter getToNativeConverter();
        
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.InnerClass("jnr.ffi.mapper.$ProxyToNativeType$Cacheable", global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.mapper.ToNativeType$Cacheable" })]
        [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
        public sealed class CacheableAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.mapper.ToNativeType.Cacheable
        {
            #pragma warning disable 109
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public CacheableAttribute(object[] a)
                : this()
            {
                // This() binds ToNativeType.Cacheable's class first, keeping it apart from
                // ToNativeConverter's Cacheable, which has its own class literal.
                this.setDefinition(a);
            }
            #pragma warning restore 109

            public CacheableAttribute()
                : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.mapper.ToNativeType.Cacheable>.Value)
            {
            }
        }
    }
}
