/*
 * Marks a type with no elements; it can be placed on classes, structs, enums, interfaces and
 * delegates. The only setup is passing the definition array to the base class.
 */
using System;

namespace org.glassfish.jersey.@internal.util
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Interface | AttributeTargets.Delegate)]
    [IKVM.Attributes.Implements("org.glassfish.jersey.internal.util.PropertiesClass")]
    public sealed class PropertiesClassAttribute : ikvm.@internal.AnnotationAttributeBase, PropertiesClass
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public PropertiesClassAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }
    }
}
