/*
 * Exposes three elements, isAttribute, namespace and localName, to Java through the
 * JacksonXmlProperty interface, while .NET code sets them as attribute properties. Each write-only
 * property stores its value under a string key in the base class, and the matching explicit
 * interface method reads that same key back. The key strings in each pair must stay identical, or
 * the interface method reads a different entry from the one the property wrote.
 */
using System;

namespace com.fasterxml.jackson.dataformat.xml.annotation
{
    [IKVM.Attributes.Implements("com.fasterxml.jackson.dataformat.xml.annotation.JacksonXmlProperty")]
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Field | AttributeTargets.Parameter | AttributeTargets.Interface)]
    public sealed class JacksonXmlPropertyAttribute : ikvm.@internal.AnnotationAttributeBase, JacksonXmlProperty
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public JacksonXmlPropertyAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        /// <summary>
        /// This is an explicit interface implementation, so it is reachable only through a
        /// JacksonXmlProperty reference. getBooleanValue returns a plain bool, so Java never
        /// receives null here.
        /// </summary>
        bool JacksonXmlProperty.isAttribute()
        {
            return getBooleanValue("isAttribute");
        }

        [IKVM.Attributes.HideFromJava]
        public bool isAttribute
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("isAttribute", value);
            }
        }

        /// <summary>
        /// The @ prefix lets the C# keyword namespace serve as a member name. The cast passes null
        /// through and throws InvalidCastException for a stored value that is not a string.
        /// </summary>
        string JacksonXmlProperty.@namespace()
        {
            return (string)getValue("namespace");
        }

        [IKVM.Attributes.HideFromJava]
        public string @namespace
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("namespace", value);
            }
        }

        string JacksonXmlProperty.localName()
        {
            return (string)getValue("localName");
        }

        [IKVM.Attributes.HideFromJava]
        public string localName
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("localName", value);
            }
        }
    }
}
