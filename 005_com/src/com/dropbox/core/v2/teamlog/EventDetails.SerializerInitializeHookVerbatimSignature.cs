/*
 * Adds to the event-details union's nested serializer a static Initialize method whose empty body
 * does nothing when called.
 */
using com.dropbox.core.v2.teamlog;
using System;
namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : global::java.lang.Object
    {
        [global::IKVM.Attributes.Signature(@"Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// NoInlining keeps every call to this empty method a real call instead of letting it
            /// be inlined away.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void Initialize()
            {
            }
        }
    }
}
