/*
 * The nested Serializer's static Initialize method does no work of its own and only forwards to
 * the base UnionSerializer's static akmt call.
 */
namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : global::java.lang.Object
    {
        [global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// NoInlining keeps the JIT from folding this method into its callers, so Initialize
            /// stays a separate call.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void Initialize()
            {
                // Takes no arguments and discards nothing, because akmt is called purely for its
                // effect.
                global::com.dropbox.core.stone.UnionSerializer.akmt();
            }
        }
    }
}
