/*
 * Marks a method with no elements of its own. The only setup is the constructor handing its
 * definition array to the base class through setDefinition.
 */
using System;

namespace com.azure.core.annotation
{
    [AttributeUsage(AttributeTargets.Method)]
    [IKVM.Attributes.Implements("com.azure.core.annotation.ResumeOperation")]
    public sealed class ResumeOperationAttribute : ikvm.@internal.AnnotationAttributeBase, ResumeOperation
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ResumeOperationAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }
    }
}
