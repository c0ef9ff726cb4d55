/*
 * Carries a single ExecutionMode value for the Execution interface. .NET code supplies it through
 * the constructor taking ExecutionMode.__Enum, and the interface method casts the stored value to
 * ExecutionMode.
 */
using System;

namespace org.junit.jupiter.api.parallel
{
    [IKVM.Attributes.Implements("org.junit.jupiter.api.parallel.Execution")]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum | AttributeTargets.Method | AttributeTargets.Interface | AttributeTargets.Delegate)]
    public sealed class ExecutionAttribute : ikvm.@internal.AnnotationAttributeBase, Execution
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ExecutionAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        /// <summary>
        /// value has no property setter, so this constructor and the definition array are the only
        /// ways to give it.
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        public ExecutionAttribute(ExecutionMode.__Enum value)
             : base()
        {
            setValue("value", value);
        }

        ExecutionMode Execution.value()
        {
            return (ExecutionMode)getValue("value");
        }
    }
}
