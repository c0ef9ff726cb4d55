/*
 * Lets C# code apply the Java ComMethod annotation as an attribute. Write-only properties store
 * name and dispId by key in the base class, and the explicit ComMethod methods read those keys
 * back for Java callers.
 */
using System;
using System.ComponentModel;

using IKVM.Attributes;
using IKVM.Runtime;

using ikvm.@internal;

namespace com.sun.jna.platform.win32.COM.util.annotation{
    /// <summary>
    /// Attribute form of the {@link ComMethod} annotation. It names the COM 
    /// method a method maps to and its dispatch id.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    [Implements(new string[] { "com.sun.jna.platform.win32.COM.util.annotation.ComMethod" })]
    public sealed class ComMethodAttribute : AnnotationAttributeBase, ComMethod
    {
        // Chaining to this() binds the ComMethod class first, so setDefinition fills in values for
        // the right annotation type.
        [EditorBrowsable(EditorBrowsableState.Never)]
        public ComMethodAttribute(object[] definition)
            : this()
        {
            base.setDefinition((object[])definition);
        }
        public ComMethodAttribute()
            : base((java.lang.Class)IKVM.Runtime.ClassLiteral<com.sun.jna.platform.win32.COM.util.annotation.ComMethod>.Value)
        {
        }

        // Returns whatever was stored under the "name" key, cast to String.
        global::System.String com.sun.jna.platform.win32.COM.util.annotation.ComMethod.name()
        {
            return (String)base.getValue("name");
        }
        [IKVM.Attributes.HideFromJava]
        public System.String name
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                base.setValue("name", value);
            }
        }
        int com.sun.jna.platform.win32.COM.util.annotation.ComMethod.dispId()
        {
            return (int)base.getIntValue("dispId");
        }
        // Setter only and hidden from Java. Java code sees dispId() instead, which reads the same
        // "dispId" key through getIntValue.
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
