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
            // The shared instance the pieces set (EventType.SerializerBridges, .SerializerInstanceResetHook, .SerializerInstanceSetupHook); no piece declares it.
            public static global::com.dropbox.core.v2.teamlog.EventType.Serializer INSTANCE;

            // The typed overload EventType.SerializerBridges's bridge hands on to; these pieces hold no tags, so the base's refusal stands.
            public void serialize(global::com.dropbox.core.v2.teamlog.EventType value, global::com.fasterxml.jackson.core.JsonGenerator g)
            {
                base.serialize(value, g);
            }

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
