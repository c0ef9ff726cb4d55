/*
 * Builds one Serializer for EventType union values and stores it in the static INSTANCE field,
 * where later reads find it once sns has run.
 */
namespace com.dropbox.core.v2.teamlog {
    public sealed partial class EventType : java.lang.Object {
        [global::IKVM.Attributes.Signature(@"Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
            /// <summary>
            /// NoInlining keeps sns as a separate call instead of folding its body into callers.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialNameAttribute]
            public static void sns() {
                // One local holds the new object, which becomes the shared INSTANCE.
                global::com.dropbox.core.v2.teamlog.EventType.Serializer serializer;
                serializer = new global::com.dropbox.core.v2.teamlog.EventType.Serializer();
                // Each call to sns replaces the stored object with a new one.
                global::com.dropbox.core.v2.teamlog.EventType.Serializer.INSTANCE = serializer;
            }
        }
    }
}
