/*
 * Configures a handler through seven elements that Java reads via the Handler interface. Every
 * element except filters has a write-only property that stores its value under the same key its
 * interface method reads. The delivery and invocation setters take Invoke.__Enum and System.Type.
 * Their interface methods cast the stored values to Invoke and java.lang.Class.
 */
using System;

namespace net.engio.mbassy.listener
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Interface)]
    [IKVM.Attributes.Implements("net.engio.mbassy.listener.Handler")]
    public sealed class HandlerAttribute : ikvm.@internal.AnnotationAttributeBase, Handler
    {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public HandlerAttribute(object[] a)
             : base()
        {
            setDefinition(a);
        }

        /// <summary>
        /// filters has no setter, so .NET code can supply it only through the definition array.
        /// </summary>
        Filter[] Handler.filters()
        {
            return (Filter[])getValue("filters");
        }

        string Handler.condition()
        {
            return (string)getValue("condition");
        }

        [IKVM.Attributes.HideFromJava]
        public string condition
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("condition", value);
            }
        }

        Invoke Handler.delivery()
        {
            return (Invoke)getValue("delivery");
        }

        [IKVM.Attributes.HideFromJava]
        public Invoke.__Enum delivery
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("delivery", value);
            }
        }

        /// <summary>
        /// priority is read as a plain int through getIntValue. No range is enforced here, so
        /// negative values are kept as given.
        /// </summary>
        int Handler.priority()
        {
            return getIntValue("priority");
        }

        [IKVM.Attributes.HideFromJava]
        public int priority
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("priority", value);
            }
        }

        bool Handler.rejectSubtypes()
        {
            return getBooleanValue("rejectSubtypes");
        }

        [IKVM.Attributes.HideFromJava]
        public bool rejectSubtypes
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("rejectSubtypes", value);
            }
        }

        /// <summary>
        /// enabled and rejectSubtypes are separate boolean keys, and neither affects how the other
        /// is stored or read.
        /// </summary>
        bool Handler.enabled()
        {
            return getBooleanValue("enabled");
        }

        [IKVM.Attributes.HideFromJava]
        public bool enabled
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("enabled", value);
            }
        }

        java.lang.Class Handler.invocation()
        {
            return (java.lang.Class)getValue("invocation");
        }

        /// <summary>
        /// The setter takes a System.Type and stores it under "invocation". The interface method
        /// reads that key as a java.lang.Class.
        /// </summary>
        [IKVM.Attributes.HideFromJava]
        public Type invocation
        {
            [IKVM.Attributes.HideFromJava]
            set
            {
                setValue("invocation", value);
            }
        }
    }
}
