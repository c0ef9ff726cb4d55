/*
 * Gives the nested union serializer for EventDetails a static method with an empty body; the
 * Signature attribute records the generic base UnionSerializer<EventDetails>, which the
 * non-generic C# base j.UnionSerializer does not express.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;
using j = com.dropbox.core.stone;
using l = java.lang;

namespace com.dropbox.core.v2.teamlog
{
    /// <summary>
    /// The undocumented type <code>EventDetails</code>.
    /// </summary>
    public sealed partial class EventDetails : l.Object
    {
        /// <summary>
        /// The undocumented type <code>Serializer</code>.
        /// </summary>
        [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;" +
            "")]
        internal partial class Serializer : j.UnionSerializer
        {
            /// <summary>
            /// Calling urk has no effect. NoInlining keeps each call as a real call rather than
            /// letting the JIT fold it away, and SpecialName marks the name as meaningful to tools.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining), SpecialName]
            public static void urk()
            {}
        }
    }
}
