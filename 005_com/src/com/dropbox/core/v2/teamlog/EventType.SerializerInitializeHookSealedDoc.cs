/*
 * Gives the nested union serializer of EventType a public static Initialize method whose body is
 * empty, so calling it does nothing.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.dropbox.core.v2.teamlog {
    public sealed partial class EventType : java.lang.Object {
        [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
            /// <summary>
            /// NoInlining stops the JIT from inlining the empty body, so each call stays a real
            /// method call.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SpecialName]
            public static void Initialize() {
            }
        }
    }
}
