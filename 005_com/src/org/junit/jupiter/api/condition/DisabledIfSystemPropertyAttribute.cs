/*
 * Pairs a property name with a match string, plus an optional disabledReason, all readable through
 * the DisabledIfSystemProperty interface. named and matches have no setters, so .NET code supplies
 * both through the two-string constructor. disabledReason is a settable property.
 */
using System;

namespace org.junit.jupiter.api.condition
{
    [IKVM.Attributes.Implements("org.junit.jupiter.api.condition.DisabledIfSystemProperty")]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class DisabledIfSystemPropertyAttribute : ikvm.@internal.AnnotationAttributeBase, DisabledIfSystemProperty
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public DisabledIfSystemPropertyAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public DisabledIfSystemPropertyAttribute(string named, string matches)
             : base()
        {
            // Each argument goes to its own key, so neither call depends on the other. Both must
            // be given, since no constructor takes only one of them.
            setValue("named", named);
            setValue("matches", matches);
        }

        string DisabledIfSystemProperty.named()
        {
            return (string)getValue("named");
        }

        string DisabledIfSystemProperty.matches()
        {
            // The match string is returned exactly as stored, and nothing in this class parses or
            // checks it.
            return (string)getValue("matches");
        }

        string DisabledIfSystemProperty.disabledReason()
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
