/*
 * Adds a static method, yac, with an empty body to EventType's nested union serializer, so calling
 * it has no effect.
 */
namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : global::java.lang.Object
    {

        [global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// NoInlining stops the JIT from merging calls into their callers, and SpecialName
            /// flags the name as special in metadata.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void yac() { }
        }
    }
}
