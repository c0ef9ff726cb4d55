/*
 * Exposes the JniMethod annotation to .NET code for methods, with elements cast, accessor, flags,
 * copy, conditional and callbackArgs, each kept by AnnotationAttributeBase under its name. All
 * elements except callbackArgs pair an explicit interface method that casts the stored object with
 * a hidden .NET property. That property reads through the method and writes the same key. The
 * flags property converts MethodFlag objects to MethodFlag.__Enum values by ordinal. callbackArgs
 * has no property, so it can be set only through a definition array.
 */
namespace org.fusesource.hawtjni.runtime
{
    using System.ComponentModel;
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Method)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.fusesource.hawtjni.runtime.$ProxyJniMethod", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.fusesource.hawtjni.runtime.JniMethod" })]
    public sealed class JniMethodAttribute : AnnotationAttributeBase, JniMethod
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JniMethodAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Public and parameterless, so the attribute can be applied from C# and filled through its
        // named properties.
        public JniMethodAttribute()
            : base(global::ikvm.@internal.ClassLiteral<JniMethod>.Value)
        {
        }

        global::System.String JniMethod.cast()
        {
            // Casts the stored cast element to string.
            return (string)this.getValue("cast");
        }

        [global::IKVM.Attributes.HideFromJava]
        public global::System.String cast
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Delegates to JniMethod.cast so the key is read in one place.
                return ((JniMethod)this).cast();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the key read by JniMethod.cast.
                this.setValue("cast", value);
            }
        }

        global::System.String JniMethod.accessor()
        {
            // Casts the stored accessor element to string.
            return (string)this.getValue("accessor");
        }

        [global::IKVM.Attributes.HideFromJava]
        public global::System.String accessor
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Delegates to JniMethod.accessor.
                return ((JniMethod)this).accessor();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the key read by JniMethod.accessor.
                this.setValue("accessor", value);
            }
        }

        MethodFlag[] JniMethod.flags()
        {
            // Returns the stored object as a MethodFlag array, which the flags property converts.
            return (MethodFlag[])this.getValue("flags");
        }

        [global::IKVM.Attributes.HideFromJava]
        public MethodFlag.__Enum[] flags
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Reads through the interface method, so both views share one stored array.
                MethodFlag[] values = ((JniMethod)this).flags();
                if (values == null)
                {
                    // Null stays null, and an empty array gives an empty result.
                    return null;
                }
                MethodFlag.__Enum[] result = new MethodFlag.__Enum[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    // Converts by ordinal, so a MethodFlag with ordinal 0 becomes
                    // (MethodFlag.__Enum)0. The two enum forms must list their constants in the
                    // same order.
                    result[i] = (MethodFlag.__Enum)values[i].ordinal();
                }
                return result;
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Stores the __Enum array under flags exactly as given.
                this.setValue("flags", value);
            }
        }

        global::System.String JniMethod.copy()
        {
            // Casts the stored copy element to string.
            return (string)this.getValue("copy");
        }

        [global::IKVM.Attributes.HideFromJava]
        public global::System.String copy
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Delegates to JniMethod.copy.
                return ((JniMethod)this).copy();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the key read by JniMethod.copy.
                this.setValue("copy", value);
            }
        }

        global::System.String JniMethod.conditional()
        {
            // Casts the stored conditional element to string.
            return (string)this.getValue("conditional");
        }

        [global::IKVM.Attributes.HideFromJava]
        public global::System.String conditional
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Delegates to JniMethod.conditional.
                return ((JniMethod)this).conditional();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the key read by JniMethod.conditional.
                this.setValue("conditional", value);
            }
        }

        JniArg[] JniMethod.callbackArgs()
        {
            // Returns the stored callbackArgs as a JniArg array. Because no .NET property exists
            // for it, its value comes only from the definition array.
            return (JniArg[])this.getValue("callbackArgs");
        }
    }
}
