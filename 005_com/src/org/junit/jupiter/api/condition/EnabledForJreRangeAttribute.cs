/*
 * Describes a range by min and max JRE values plus a disabledReason, all read through the
 * EnabledForJreRange interface. There is no positional constructor, and each of the three elements
 * has a write-only property. The min and max setters take JRE.__Enum, while the interface methods
 * cast the stored value to JRE.
 */
using System;

namespace org.junit.jupiter.api.condition
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [IKVM.Attributes.Implements("org.junit.jupiter.api.condition.EnabledForJreRange")]
    public sealed class EnabledForJreRangeAttribute : ikvm.@internal.AnnotationAttributeBase, EnabledForJreRange
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public EnabledForJreRangeAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        JRE EnabledForJreRange.min()
        {
            return (JRE)getValue("min");
        }

        /// <summary>
        /// min and max are stored under separate keys and never compared here, so a min later than
        /// max is kept as given.
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        public JRE.__Enum min
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("min", value);
            }
        }

        JRE EnabledForJreRange.max()
        {
            return (JRE)getValue("max");
        }

        [IKVM.Attributes.HideFromJava]
        public JRE.__Enum max
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("max", value);
            }
        }

        /// <summary>
        /// disabledReason is read with a string cast, so a null stored value comes back as null.
        /// </summary>
        string EnabledForJreRange.disabledReason()
        {
            return (string)getValue("disabledReason");
        }

        [IKVM.Attributes.HideFromJava]
        public string disabledReason
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("disabledReason", value);
            }
        }
    }
}
