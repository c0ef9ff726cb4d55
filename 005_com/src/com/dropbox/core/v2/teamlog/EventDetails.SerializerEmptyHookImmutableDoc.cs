/*
 * Adds an empty static method to the nested union serializer of EventDetails; the partial class
 * declaration merges it with that serializer's other members.
 */
using System;

namespace com.dropbox.core.v2.teamlog {
    public sealed partial class EventDetails : java.lang.Object {
        [IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
            /// <summary>
            /// The body is empty, so calling it has no effect; NoInlining keeps each call a real
            /// call instead of letting the JIT inline it away.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            public static void aiiv() {
            }
        }
    }
}
