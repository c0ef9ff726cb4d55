/*
 * Gives the nested union serializer for EventDetails a static Initialize method whose empty body
 * does nothing when called.
 */
using System;
using IKVM.Attributes;
using IKVM.Runtime;
using ikvm.@internal;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : global::java.lang.Object
    {
        [global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// NoInlining keeps each call to this empty method as a real call rather than letting
            /// the JIT inline it away.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void Initialize()
            {
            }
        }
    }
}
