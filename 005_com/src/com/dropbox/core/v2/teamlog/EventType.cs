using System;
using ikvm.runtime;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : java.lang.Object
    {

        /// <summary>
        /// Keeps the Java generic signature UnionSerializer&lt;EventType&gt;, which the non-generic
        /// .NET base class cannot express.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
            // The shared instance the pieces set (EventType.2, .21, .38); no piece declares it.
            public static global::com.dropbox.core.v2.teamlog.EventType.Serializer INSTANCE;

            /// <summary>
            /// Has an empty body, so calling it does nothing.
            /// </summary>
            [System.Runtime.CompilerServices.SpecialName]
            public static void Initialize()
            {
            }
        }
    }
}
