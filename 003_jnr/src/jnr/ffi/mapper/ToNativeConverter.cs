/*
 * Declares how a Java-side value is turned into a native one, the reverse of the from-native
 * direction. As the Signature attribute records, toNative takes a J and returns an N.
 * PostInvocation extends this contract with a hook that receives the Java value, the converted
 * native value and a context. Nested attribute classes give C# attribute forms of NoContext,
 * ToNative and Cacheable. ToNative is also declared as an annotation interface kept at run time
 * and limited to methods, linked by name to ToNativeAttribute.
 */
using System;

namespace jnr.ffi.mapper
{
    [global::IKVM.Attributes.Signature("<J:Ljava/lang/Object;N:Ljava/lang/Object;>Ljava/lang/Object;")]
    public partial interface ToNativeConverter
    {
        /// <summary>
        /// Takes a J and a ToNativeContext and returns an N. Both values are object at the .NET
        /// level, so no type is checked at compile time; the result is expected to match
        /// nativeType().
        /// </summary>
        [global::IKVM.Attributes.Signature("(TJ;Ljnr/ffi/mapper/ToNativeContext;)TN;")]
        object toNative(object javaValue, global::jnr.ffi.mapper.ToNativeContext context);
        
        /// <summary>
        /// Returns the class of N, the native type that toNative produces, so callers can plan for
        /// it before any value is converted.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/lang/Class<TN;>;")]
        global::java.lang.Class nativeType();
        
        /// <summary>
        /// Attribute form of NoContext with no elements. It is allowed on classes, structs, enums,
        /// methods, interfaces and delegates, but not on parameters.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.InnerClass("jnr.ffi.mapper.$ProxyToNativeConverter$NoContext", global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.mapper.ToNativeConverter$NoContext" })]
        [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
        public sealed class NoContextAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.mapper.ToNativeConverter.NoContext
        {
            #pragma warning disable 109
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public NoContextAttribute(object[] a)
                : this()
            {
                // Runs after this() has bound the NoContext class, so the base knows which
                // annotation the encoded element array describes.
                this.setDefinition(a);
            }
            #pragma warning restore 109

            public NoContextAttribute()
                : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.mapper.ToNativeConverter.NoContext>.Value)
            { 
            }
        }
        
        /// <summary>
        /// Attribute form of the ToNative annotation, allowed only on methods, carrying one
        /// element, nativeType, that is set by constructor and read by the interface method.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.InnerClass("jnr.ffi.mapper.$ProxyToNativeConverter$ToNative", global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.mapper.ToNativeConverter$ToNative" })]
        [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
        public sealed class ToNativeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.mapper.ToNativeConverter.ToNative
        {
            #pragma warning disable 109
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public ToNativeAttribute(object[] a)
                : this()
            {
                this.setDefinition(a);
            }
            #pragma warning restore 109

            // This constructor is private, so C# code must give a native type; its only job is to
            // bind the ToNative class to the base.
            private ToNativeAttribute()
                : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.mapper.ToNativeConverter.ToNative>.Value)
            {
            }
            
            [global::IKVM.Attributes.HideFromJava]
            public ToNativeAttribute(global::System.Type nativeType)
                : this()
            {
                // Stores the given .NET Type under "nativeType", the key that nativeType() reads
                // back.
                base.setValue("nativeType", nativeType);
            }
            
            // Casts the stored "nativeType" entry to java.lang.Class; as an explicit
            // implementation, it is only reachable through a ToNative reference.
            global::java.lang.Class global::jnr.ffi.mapper.ToNativeConverter.ToNative.nativeType()
            {
                return (global::java.lang.Class)base.getValue("nativeType");
            }
        }
        
        /// <summary>
        /// Attribute form of this interface's Cacheable annotation, with no elements; unlike
        /// NoContext, it cannot go on methods. It is a different type from
        /// ToNativeType.CacheableAttribute.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.InnerClass("jnr.ffi.mapper.$ProxyToNativeConverter$Cacheable", global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.mapper.ToNativeConverter$Cacheable" })]
        [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
        public sealed class CacheableAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.mapper.ToNativeConverter.Cacheable
        {
            #pragma warning disable 109
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public CacheableAttribute(object[] a)
                : this()
            {
                this.setDefinition(a);
            }
            #pragma warning restore 109

            public CacheableAttribute()
                : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.mapper.ToNativeConverter.Cacheable>.Value)
            {
            }
        }
        
        /// <summary>
        /// Its Signature keeps ToNativeConverter's J and N, so one implementation supplies
        /// toNative, nativeType and postInvoke for the same pair of types.
        /// </summary>
        [global::IKVM.Attributes.Signature("<J:Ljava/lang/Object;N:Ljava/lang/Object;>Ljava/lang/Object;Ljnr/ffi/mapper/ToNativeConverter<TJ;TN;>;")]
        [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.mapper.ToNativeConverter" })]
        public interface PostInvocation : global::jnr.ffi.mapper.ToNativeConverter
        {
            // Receives both the value that was given to toNative and the native value it produced,
            // so an implementation need not keep that pair itself; it returns nothing.
            [global::IKVM.Attributes.Signature("(TJ;TN;Ljnr/ffi/mapper/ToNativeContext;)V")]
            void postInvoke(object javaValue, object nativeValue, global::jnr.ffi.mapper.ToNativeContext context);
        }
        
        /// <summary>
        /// Annotation interface that the Retention and Target attributes mark as kept at run time
        /// and limited to methods. AnnotationAttributeAttribute names ToNativeAttribute as its .NET
        /// attribute form.
        /// </summary>
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
        [global::IKVM.Attributes.AnnotationAttributeAttribute("jnr.ffi.mapper.ToNativeConverter+ToNativeAttribute")]
        [global::java.lang.annotation.RetentionAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Retention;", "value", new object[] { (byte)101, "Ljava/lang/annotation/RetentionPolicy, IKVM/OpenJDK/Core, Version=8/1/6990/0, Culture=neutral, PublicKeyToken=null;", "RUNTIME" } })]
        [global::java.lang.annotation.TargetAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Target;", "value", new object[] { (byte)91, new object[] { (byte)101, "Ljava/lang/annotation/ElementType, IKVM/OpenJDK/Core, Version=8/1/6990/0, Culture=neutral, PublicKeyToken=null;", "METHOD" } } })]
        [global::IKVM.Attributes.Implements(new string[] { "java.lang.annotation.Annotation" })]
        public interface ToNative : global::java.lang.annotation.Annotation
        {
            // Returns the class given to the annotation, the same entry that ToNativeAttribute
            // keeps under "nativeType".
            global::java.lang.Class nativeType();
        }
    }
}
