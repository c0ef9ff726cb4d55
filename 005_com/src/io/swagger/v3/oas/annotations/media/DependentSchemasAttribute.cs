/*
 * Wraps an array of DependentSchema items as the single value element, which Java reads through
 * the DependentSchemas interface. With no setter or positional constructor, the array comes only
 * from the definition passed to setDefinition.
 */
using System;

namespace io.swagger.v3.oas.annotations.media
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Parameter | AttributeTargets.Delegate)]
    [IKVM.Attributes.Implements("io.swagger.v3.oas.annotations.media.DependentSchemas")]
    public sealed class DependentSchemasAttribute : ikvm.@internal.AnnotationAttributeBase, DependentSchemas
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public DependentSchemasAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        /// <summary>
        /// A stored value not castable to DependentSchema[] throws InvalidCastException.
        /// </summary>
        DependentSchema[] DependentSchemas.value()
        {
            return (DependentSchema[])getValue("value");
        }
    }
}
