/*
 * Adds an empty static method, marked as special-name and never inlined, to the serializer nested
 * in EventDetails.
 */
using System;

namespace com.dropbox.core.v2.teamlog {
    public sealed partial class EventDetails : java.lang.Object {
        [IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
            /// <summary>
            /// NoInlining keeps each call to uvp a real call, but the body is empty, so calling it
            /// changes nothing.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            public static void uvp() {
            }
        }
    }
}
