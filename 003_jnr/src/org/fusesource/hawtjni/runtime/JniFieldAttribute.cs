/*
 * Exposes the JniField annotation to .NET code for fields, with four elements: cast, accessor,
 * conditional and flags. AnnotationAttributeBase keeps each element under its own name. Every
 * element pairs an explicit interface method that casts the stored object with a hidden .NET
 * property that reads through that method and writes the same key. Only flags needs translation,
 * turning FieldFlag objects into FieldFlag.__Enum values by ordinal.
 */
namespace org.fusesource.hawtjni.runtime
{
    using System.ComponentModel;
    using System;
    using global::ikvm.@internal;
    using global::ikvm.runtime;

    [AttributeUsage(AttributeTargets.Field)]
    [global::IKVM.Attributes.Modifiers(global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.InnerClass("org.fusesource.hawtjni.runtime.$ProxyJniField", global::IKVM.Attributes.Modifiers.Final)]
    [global::IKVM.Attributes.Implements(new string[] { "org.fusesource.hawtjni.runtime.JniField" })]
    public sealed class JniFieldAttribute : AnnotationAttributeBase, JniField
    {
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public JniFieldAttribute(object[] definition)
            : this()
        {
            this.setDefinition(definition);
        }

        // Public and parameterless, so C# code can apply the attribute and set any subset of
        // elements through the properties.
        public JniFieldAttribute()
            : base(global::ikvm.@internal.ClassLiteral<JniField>.Value)
        {
        }

        global::System.String JniField.cast()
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
                // Reads through the interface method, so both views return one stored value.
                return ((JniField)this).cast();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the key read by JniField.cast.
                this.setValue("cast", value);
            }
        }

        global::System.String JniField.accessor()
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
                // Delegates to JniField.accessor.
                return ((JniField)this).accessor();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Must use the same key as JniField.accessor.
                this.setValue("accessor", value);
            }
        }

        global::System.String JniField.conditional()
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
                // Delegates to JniField.conditional.
                return ((JniField)this).conditional();
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Writes the key read by JniField.conditional.
                this.setValue("conditional", value);
            }
        }

        FieldFlag[] JniField.flags()
        {
            // Returns the stored object as a FieldFlag array, and the flags property converts it.
            return (FieldFlag[])this.getValue("flags");
        }

        [global::IKVM.Attributes.HideFromJava]
        public FieldFlag.__Enum[] flags
        {
            [global::IKVM.Attributes.HideFromJava]
            get
            {
                // Fetched through the interface method, so the property and the interface share
                // one stored array.
                FieldFlag[] values = ((JniField)this).flags();
                if (values == null)
                {
                    // An unset value stays null, while a zero-length array produces a zero-length
                    // result.
                    return null;
                }
                FieldFlag.__Enum[] result = new FieldFlag.__Enum[values.Length];
                for (int i = 0; i < values.Length; i++)
                {
                    // Maps by ordinal: a FieldFlag with ordinal 3 becomes (FieldFlag.__Enum)3.
                    // Both enum forms must keep their constants in the same order for this to
                    // hold.
                    result[i] = (FieldFlag.__Enum)values[i].ordinal();
                }
                return result;
            }

            [global::IKVM.Attributes.HideFromJava]
            set
            {
                // Stores the __Enum array directly, with no conversion back to FieldFlag objects.
                this.setValue("flags", value);
            }
        }
    }
}
