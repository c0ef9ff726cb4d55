/*
 * Holds a string array, value, and an optional name, both readable by Java through the
 * DependentRequired interface. value has no setter, so the string[] constructor is the .NET way to
 * supply it. name is set as a named property that writes to the key the interface method reads.
 */
using System;

namespace io.swagger.v3.oas.annotations.media
{
    [IKVM.Attributes.Implements("io.swagger.v3.oas.annotations.media.DependentRequired")]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    public sealed class DependentRequiredAttribute : ikvm.@internal.AnnotationAttributeBase, DependentRequired
    {
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public DependentRequiredAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        /// <summary>
        /// Stores the array under the "value" key, the same key that DependentRequired.value casts
        /// back to string[].
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        public DependentRequiredAttribute(string[] value)
             : base()
        {
            setValue("value", value);
        }

        string DependentRequired.name()
        {
            return (string)getValue("name");
        }

        [IKVM.Attributes.HideFromJava]
        public string name
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("name", value);
            }
        }

        /// <summary>
        /// A stored value that cannot be cast to string[] throws InvalidCastException. A null value
        /// passes through as null.
        /// </summary>
        string[] DependentRequired.value()
        {
            return (string[])getValue("value");
        }
    }
}
