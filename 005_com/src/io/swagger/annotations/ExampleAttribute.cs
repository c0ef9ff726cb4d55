/*
 * Carries one array element, value, which Java reads through the Example interface as
 * ExampleProperty[]. There is no setter and no matching constructor, so .NET code can supply it
 * only through the object[] definition.
 */
using System;

namespace io.swagger.annotations
{
    [AttributeUsage(AttributeTargets.Interface)]
    [IKVM.Attributes.Implements("io.swagger.annotations.Example")]
    public sealed class ExampleAttribute : ikvm.@internal.AnnotationAttributeBase, Example
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public ExampleAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        ExampleProperty[] Example.value()
        {
            return (ExampleProperty[])getValue("value");
        }
    }
}
