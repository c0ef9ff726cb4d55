/*
 * Holds one class reference, value, for the ConvertWith interface; in .NET it can be placed on
 * interfaces and parameters. The constructor takes a .NET Type, and the interface method returns
 * the stored value cast to java.lang.Class.
 */
using System;

namespace org.junit.jupiter.@params.converter
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Parameter)]
    [IKVM.Attributes.Implements("org.junit.jupiter.params.converter.ConvertWith")]
    public sealed class ConvertWithAttribute : ikvm.@internal.AnnotationAttributeBase, ConvertWith
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ConvertWithAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public ConvertWithAttribute(Type value)
             : base()
        {
            setValue("value", value);
        }

        /// <summary>
        /// A stored value that cannot be cast to java.lang.Class throws InvalidCastException.
        /// </summary>
        java.lang.Class ConvertWith.value()
        {
            return (java.lang.Class)getValue("value");
        }
    }
}
