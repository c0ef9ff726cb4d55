/*
 * Declares how a native-side value is turned into a Java-side one. The Signature attribute records
 * two type parameters: J for the Java type and N for the native type. At the .NET level they are
 * erased to object and java.lang.Class. Nested attribute classes give C# code attribute forms of
 * the NoContext, FromNative and Cacheable annotations, each built on the base class's name-keyed
 * value store. FromNative is also declared as an annotation interface kept at run time and limited
 * to methods, linked by name to FromNativeAttribute.
 */
using System;

namespace jnr.ffi.mapper
{
    [global::IKVM.Attributes.Signature("<J:Ljava/lang/Object;N:Ljava/lang/Object;>Ljava/lang/Object;")]
    public partial interface FromNativeConverter
    {
        /// <summary>
        /// Takes a value of type N plus a FromNativeContext and returns a J. Since both values are
        /// object here, nothing checks the types at compile time: the caller must pass a value that
        /// matches nativeType() and cast the result itself.
        /// </summary>
        [global::IKVM.Attributes.Signature("(TN;Ljnr/ffi/mapper/FromNativeContext;)TJ;")]
        object fromNative(object nativeValue, global::jnr.ffi.mapper.FromNativeContext context);
        
        /// <summary>
        /// Returns the class of N, so a caller can learn which native type fromNative expects
        /// without inspecting a value.
        /// </summary>
        [global::IKVM.Attributes.Signature("()Ljava/lang/Class<TN;>;")]
        global::java.lang.Class nativeType();
        
        /// <summary>
        /// Attribute form of NoContext with no elements. It is allowed on classes, structs, enums,
        /// methods, interfaces and delegates, but not on parameters.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.InnerClass("jnr.ffi.mapper.$ProxyFromNativeConverter$NoContext", global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.mapper.FromNativeConverter$NoContext" })]
        [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Method | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
        public sealed class NoContextAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.mapper.FromNativeConverter.NoContext
        {
            #pragma warning disable 109
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public NoContextAttribute(object[] a)
                : this()
            {
                // Runs after this() has bound the NoContext class, so the base already knows which
                // annotation the encoded element array describes.
                this.setDefinition(a);
            }
            #pragma warning restore 109

            public NoContextAttribute()
                : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.mapper.FromNativeConverter.NoContext>.Value)
            {
            }
        }
        
        /// <summary>
        /// Attribute form of the FromNative annotation, allowed only on methods, carrying one
        /// element, nativeType, that is set by constructor and read by the interface method.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.InnerClass("jnr.ffi.mapper.$ProxyFromNativeConverter$FromNative", global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.mapper.FromNativeConverter$FromNative" })]
        [global::System.AttributeUsage(global::System.AttributeTargets.Method)]
        public sealed class FromNativeAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.mapper.FromNativeConverter.FromNative
        {
            #pragma warning disable 109
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public FromNativeAttribute(object[] a)
                : this()
            {
                this.setDefinition(a);
            }
            #pragma warning restore 109

            // This constructor is private, so C# users must supply a native type; its only job is
            // to bind the FromNative class to the base.
            private FromNativeAttribute()
                : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.mapper.FromNativeConverter.FromNative>.Value)
            {
            }
            
            [global::IKVM.Attributes.HideFromJava]
            public FromNativeAttribute(global::System.Type nativeType)
                : this()
            {
                // Stores the given .NET Type under "nativeType", the key that nativeType() reads
                // back.
                base.setValue("nativeType", nativeType);
            }
            
            // Casts the stored "nativeType" entry to java.lang.Class; as an explicit
            // implementation, it is only reachable through a FromNative reference.
            global::java.lang.Class global::jnr.ffi.mapper.FromNativeConverter.FromNative.nativeType()
            {
                return (global::java.lang.Class)base.getValue("nativeType");
            }
        }
        
        /// <summary>
        /// Attribute form of this interface's Cacheable annotation, with no elements; unlike
        /// NoContext, it cannot go on methods. It is a different type from
        /// FromNativeType.CacheableAttribute, which implements a different interface.
        /// </summary>
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.InnerClass("jnr.ffi.mapper.$ProxyFromNativeConverter$Cacheable", global::IKVM.Attributes.Modifiers.Final)]
        [global::IKVM.Attributes.Implements(new string[] { "jnr.ffi.mapper.FromNativeConverter$Cacheable" })]
        [global::System.AttributeUsage(global::System.AttributeTargets.Class | global::System.AttributeTargets.Struct | global::System.AttributeTargets.Enum | global::System.AttributeTargets.Interface | global::System.AttributeTargets.Delegate)]
        public sealed class CacheableAttribute : global::ikvm.@internal.AnnotationAttributeBase, global::jnr.ffi.mapper.FromNativeConverter.Cacheable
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
                : base(global::ikvm.@internal.ClassLiteral<global::jnr.ffi.mapper.FromNativeConverter.Cacheable>.Value)
            {
            }
        }
        
        /// <summary>
        /// Annotation interface that the Retention and Target attributes mark as kept at run time
        /// and limited to methods. AnnotationAttributeAttribute names FromNativeAttribute as its
        /// .NET attribute form.
        /// </summary>
        [global::IKVM.Attributes.InnerClass(null, global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Static | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
        [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Public | global::IKVM.Attributes.Modifiers.Interface | global::IKVM.Attributes.Modifiers.Abstract | global::IKVM.Attributes.Modifiers.Annotation)]
        [global::IKVM.Attributes.AnnotationAttributeAttribute("jnr.ffi.mapper.FromNativeConverter+FromNativeAttribute")]
        [global::java.lang.annotation.RetentionAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Retention;", "value", new object[] { (byte)101, "Ljava/lang/annotation/RetentionPolicy, IKVM/OpenJDK/Core, Version=8/1/6990/0, Culture=neutral, PublicKeyToken=null;", "RUNTIME" } })]
        [global::java.lang.annotation.TargetAttribute(new object[] { (byte)64, "Ljava/lang/annotation/Target;", "value", new object[] { (byte)91, new object[] { (byte)101, "Ljava/lang/annotation/ElementType, IKVM/OpenJDK/Core, Version=8/1/6990/0, Culture=neutral, PublicKeyToken=null;", "METHOD" } } })]
        [global::IKVM.Attributes.Implements(new string[] { "java.lang.annotation.Annotation" })]
        public interface FromNative : global::java.lang.annotation.Annotation
        {
            // Returns the class given to the annotation, the same entry that FromNativeAttribute
            // keeps under "nativeType".
            global::java.lang.Class nativeType();
        }
    }
}
