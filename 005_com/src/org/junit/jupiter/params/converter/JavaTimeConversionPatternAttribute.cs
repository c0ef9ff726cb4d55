/*
 * Stores one pattern string under "value" for the JavaTimeConversionPattern interface; in .NET it
 * can be placed on interfaces and parameters. The string constructor writes the pattern and
 * value() casts it back. The pattern is not parsed here, so a malformed one is kept as given.
 */
using System;

namespace org.junit.jupiter.@params.converter
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Parameter)]
    [IKVM.Attributes.Implements("org.junit.jupiter.params.converter.JavaTimeConversionPattern")]
    public sealed class JavaTimeConversionPatternAttribute : ikvm.@internal.AnnotationAttributeBase, JavaTimeConversionPattern
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public JavaTimeConversionPatternAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public JavaTimeConversionPatternAttribute(string value)
             : base()
        {
            setValue("value", value);
        }

        string JavaTimeConversionPattern.value()
        {
            return (string)getValue("value");
        }
    }
}
