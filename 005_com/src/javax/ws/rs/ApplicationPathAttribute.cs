/*
 * Carries one string, value, for the ApplicationPath interface. .NET code passes it through the
 * single-string constructor, and Java reads it back through value(). In .NET it can be placed on
 * classes, structs, enums, interfaces and delegates.
 */
using System;

namespace javax.ws.rs
{
    [IKVM.Attributes.Implements("javax.ws.rs.ApplicationPath")]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class ApplicationPathAttribute : ikvm.@internal.AnnotationAttributeBase, ApplicationPath
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ApplicationPathAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        /// <summary>
        /// value has no property setter, so this constructor and the definition array are the only
        /// ways to supply it.
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        public ApplicationPathAttribute(string value)
             : base()
        {
            setValue("value", value);
        }

        string ApplicationPath.value()
        {
            return (string)getValue("value");
        }
    }
}
