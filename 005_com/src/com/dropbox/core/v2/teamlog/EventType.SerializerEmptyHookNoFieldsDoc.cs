/*
 * Extends the nested union serializer of EventType with one empty static method; calling it does
 * nothing, and the code adds no state or call order.
 */
namespace com.dropbox.core.v2.teamlog {
    using System;
    using System.Runtime.CompilerServices;
    using IKVM.Attributes;
    using Debug = System.Diagnostics.Debug;
    
    public sealed partial class EventType : java.lang.Object {
        [Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer {
            /// <summary>
            /// NoInlining keeps each call to this empty body as a real call rather than letting the
            /// JIT fold it away.
            /// </summary>
            [MethodImpl(MethodImplOptions.NoInlining)]
            [SpecialName]
            public static void rtm() {}
        }
    }
    
}
