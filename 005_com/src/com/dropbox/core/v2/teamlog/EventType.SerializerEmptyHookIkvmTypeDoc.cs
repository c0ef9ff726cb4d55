/*
 * Adds an empty static method to the nested serializer of the EventType union; calling it does
 * nothing and returns at once.
 */
namespace com.dropbox.core.v2.teamlog {
    public sealed partial class EventType : java.lang.Object {
        #pragma warning disable 1591, 0109, 0169, 0414

        [IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
            /// <summary>
            /// NoInlining keeps each call a real call rather than letting the JIT merge it into the
            /// caller.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void wpv() {
            }
        }
    }
}
