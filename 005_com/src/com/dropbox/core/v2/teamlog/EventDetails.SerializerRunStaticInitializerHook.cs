/*
 * Adds an empty static method to the nested union serializer for EventDetails, so calling it does
 * no work of its own.
 */
using System;
#pragma warning disable 1591, 0169
namespace com.dropbox.core.v2.teamlog {
    using System.Runtime.CompilerServices;
    public sealed partial class EventDetails : java.lang.Object {
        [IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
            /// <summary>
            /// NoInlining makes each caller keep a real call to this method instead of folding its
            /// empty body in.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void RunStaticInitializer() {
            }
        }
    }
}
