/*
 * Exposes the JniArg annotation to .NET code for parameters, with two elements, flags and cast,
 * which AnnotationAttributeBase keeps under those names. Each element has an explicit interface
 * method that reads the stored object, plus a hidden .NET property. The property getter goes
 * through that method, and its setter writes the same key. The flags property translates by
 * ordinal between the annotation's ArgFlag objects and the .NET ArgFlag.__Enum values.
 */
namespace org.fusesource.hawtjni.runtime
{
    using System.ComponentModel;
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Parameter)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.fusesource.hawtjni.runtime.$ProxyJniArg", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.fusesource.hawtjni.runtime.JniArg" })]
    public sealed class JniArgAttribute : AnnotationAttributeBase, JniArg
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JniArgAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Public and parameterless, so C# code can apply the attribute bare and set elements
        // through the named properties.
        public JniArgAttribute()
            : base(global::ikvm.@internal.ClassLiteral<JniArg>.Value)
        {
        }

        ArgFlag[] JniArg.flags()
        {
            // Returns the stored object as an ArgFlag array, and the flags property getter builds
            // its result from this.
            return (ArgFlag[])this.getValue("flags");
        }

        [global::IKVM.Attributes.HideFromJava]
        public ArgFlag.__Enum[] flags
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Reads through the interface method, so the property and the interface view share
                // one stored value.
                ArgFlag[] values = ((JniArg)this).flags();
                if (values == null)
                {
                    // An unset flags value stays null rather than becoming an empty array. A
                    // zero-length array yields a zero-length result.
                    return null;
                }
                ArgFlag.__Enum[] result = new ArgFlag.__Enum[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    // Maps each flag by ordinal, so a flag with ordinal 2 becomes
                    // (ArgFlag.__Enum)2. The two enum forms must therefore list their constants in
                    // the same order.
                    result[i] = (ArgFlag.__Enum)values[i].ordinal();
                }
                return result;
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Stores the __Enum array as given under flags, with no conversion to ArgFlag
                // objects.
                this.setValue("flags", value);
            }
        }

        global::System.String JniArg.cast()
        {
            return (string)this.getValue("cast");
        }

        [global::IKVM.Attributes.HideFromJava]
        public global::System.String cast
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                return ((JniArg)this).cast();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the same key that JniArg.cast reads.
                this.setValue("cast", value);
            }
        }
    }
}
