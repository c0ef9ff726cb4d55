/*
 * Marks a method with no elements. The constructor only passes the definition array to the base
 * class.
 */
using System;

namespace javax.ws.rs
{
    [AttributeUsage(AttributeTargets.Method)]
    [IKVM.Attributes.Implements("javax.ws.rs.PUT")]
    public sealed class PUTAttribute : ikvm.@internal.AnnotationAttributeBase, PUT
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public PUTAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }
    }
}
