namespace com.dropbox.core.v2.teamlog {
    public sealed class EventType : java.lang.Object {
        [global::IKVM.Attributes.Signature(@"Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal class Serializer : com.dropbox.core.stone.UnionSerializer {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialNameAttribute]
            public static void sns() {
                // One local holds the new object for both the cast used for the assignment and the
                // value being assigned.
                global::com.dropbox.core.v2.teamlog.EventType.Serializer serializer;
                ((global::com.dropbox.core.stone.UnionSerializer) (serializer = new global::com.dropbox.core.v2.teamlog.EventType.Serializer())).INSTANCE = (global::com.dropbox.core.v2.teamlog.EventType.Serializer) serializer;
            }
        }
    }
}
