/*
 * Gives the nested EventDetails union serializer an empty static Initialize method, which does no
 * work of its own when called.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : java.lang.Object
    {
        [global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// NoInlining keeps each call to this empty method a real call, so the JIT cannot
            /// remove it at the call site.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void Initialize()
            {
            }
        }
    }
}
