/*
 * Declares an empty, public static InitializeStatics hook on the nested union serializer for
 * EventType.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : java.lang.Object
    {
        [global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {

            /// <summary>
            /// The body is empty, so a call does no work of its own; NoInlining stops the JIT from
            /// inlining the call away.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void InitializeStatics()
            {
            }
        }
    }

}
