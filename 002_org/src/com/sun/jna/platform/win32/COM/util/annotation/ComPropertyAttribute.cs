/*
 * Lets C# code apply the Java ComProperty annotation as an attribute. It mirrors
 * ComMethodAttribute: name and dispId are kept by key in the base class and read back through the
 * explicit ComProperty methods.
 */
using System;
using System.ComponentModel;

using IKVM.Attributes;
using IKVM.Runtime;

using ikvm.@internal;

namespace com.sun.jna.platform.win32.COM.util.annotation{
    /// <summary>
    /// Attribute form of the {@link ComProperty} annotation. It names the COM 
    /// property a method maps to and its dispatch id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    [Implements(new string[] { "com.sun.jna.platform.win32.COM.util.annotation.ComProperty" })]
    public sealed class ComPropertyAttribute : AnnotationAttributeBase, ComProperty
    {
        // For definition arrays, this() first ties the instance to ComProperty, then setDefinition
        // loads the given values.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ComPropertyAttribute(object[] definition)
            : this()
        {
            base.setDefinition((object[])definition);
        }
        public ComPropertyAttribute()
            : base((java.lang.Class)IKVM.Runtime.ClassLiteral<com.sun.jna.platform.win32.COM.util.annotation.ComProperty>.Value)
        {
        }

        global::System.String com.sun.jna.platform.win32.COM.util.annotation.ComProperty.name()
        {
            return (String)base.getValue("name");
        }
        // Write-only so C# attribute syntax can set it. The "name" key it writes is what name()
        // returns to Java.
        [IKVM.Attributes.HideFromJava]
        public System.String name
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                base.setValue("name", value);
            }
        }
        // Reads the "dispId" key that the dispId property setter stores.
        int com.sun.jna.platform.win32.COM.util.annotation.ComProperty.dispId()
        {
            return (int)base.getIntValue("dispId");
        }
        [IKVM.Attributes.HideFromJava]
        public System.Int32 dispId
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                base.setValue("dispId", value);
            }
        }
    }

}
