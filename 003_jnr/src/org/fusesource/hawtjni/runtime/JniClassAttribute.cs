/*
 * Exposes the JniClass annotation to .NET code for classes, structs, enums, interfaces and
 * delegates, with three elements: flags, conditional and name. AnnotationAttributeBase stores each
 * one under its own name. For each element, an explicit interface method casts the stored object,
 * and a hidden .NET property reads through that method and writes the same key. For flags, the
 * property converts the ClassFlag objects to ClassFlag.__Enum values by ordinal.
 */
namespace org.fusesource.hawtjni.runtime
{
    using System.ComponentModel;
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.fusesource.hawtjni.runtime.$ProxyJniClass", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.fusesource.hawtjni.runtime.JniClass" })]
    public sealed class JniClassAttribute : AnnotationAttributeBase, JniClass
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JniClassAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Public and parameterless, so the attribute can be applied from C# with only the named
        // properties that are needed.
        public JniClassAttribute()
            : base(global::ikvm.@internal.ClassLiteral<JniClass>.Value)
        {
        }

        ClassFlag[] JniClass.flags()
        {
            // Yields the ClassFlag array that the flags property converts.
            return (ClassFlag[])this.getValue("flags");
        }

        [global::IKVM.Attributes.HideFromJava]
        public ClassFlag.__Enum[] flags
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Fetched through the interface method, so both views stay in step.
                ClassFlag[] values = ((JniClass)this).flags();
                if (values == null)
                {
                    // Null passes through as null, while an empty array gives an empty result.
                    return null;
                }
                ClassFlag.__Enum[] result = new ClassFlag.__Enum[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    // Converts by ordinal, so a ClassFlag with ordinal 1 becomes
                    // (ClassFlag.__Enum)1. Reordering the constants of either enum form changes
                    // this mapping.
                    result[i] = (ClassFlag.__Enum)values[i].ordinal();
                }
                return result;
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // The __Enum array is stored unchanged under flags.
                this.setValue("flags", value);
            }
        }

        global::System.String JniClass.conditional()
        {
            // Casts the stored conditional object to string.
            return (string)this.getValue("conditional");
        }

        [global::IKVM.Attributes.HideFromJava]
        public global::System.String conditional
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Delegates to the interface method so the key is read in one place.
                return ((JniClass)this).conditional();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the key read by JniClass.conditional.
                this.setValue("conditional", value);
            }
        }

        global::System.String JniClass.name()
        {
            // Casts the stored name object to string.
            return (string)this.getValue("name");
        }

        [global::IKVM.Attributes.HideFromJava]
        public global::System.String name
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Reads through JniClass.name, the same path the interface view uses.
                return ((JniClass)this).name();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the key read by JniClass.name.
                this.setValue("name", value);
            }
        }
    }
}
