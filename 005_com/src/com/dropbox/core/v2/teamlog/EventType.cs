using System;
using ikvm.runtime;

namespace com.dropbox.core.v2.teamlog
{
    public sealed class EventType : java.lang.Object
    {

        /// <summary>
        /// Keeps the Java generic signature UnionSerializer&lt;EventType&gt;, which the non-generic
        /// .NET base class cannot express.
        /// </summary>
        [IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal class Serializer : com.dropbox.core.stone.UnionSerializer
        {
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
