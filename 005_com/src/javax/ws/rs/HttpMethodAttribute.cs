/*
 * Holds a single string value that Java reads through the HttpMethod interface. It is set either
 * from the definition array or from the string constructor. In .NET it applies only to interfaces.
 */
using System;

namespace javax.ws.rs
{
    [AttributeUsage(AttributeTargets.Interface)]
    [IKVM.Attributes.Implements("javax.ws.rs.HttpMethod")]
    public sealed class HttpMethodAttribute : ikvm.@internal.AnnotationAttributeBase, HttpMethod
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public HttpMethodAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        [IKVM.Attributes.HideFromJava]
        public HttpMethodAttribute(string value)
             : base()
        {
            setValue("value", value);
        }

        /// <summary>
        /// The cast passes null through and throws InvalidCastException for a stored value that is
        /// not a string.
        /// </summary>
        string HttpMethod.value()
        {
            return (string)getValue("value");
        }
    }
}
