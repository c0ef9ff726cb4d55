/*
 * Adds an empty static Initialize method to the nested Serializer partial class, which extends
 * UnionSerializer and whose signature attribute ties it to EventType.
 */
namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventType : java.lang.Object
    {
        /// <summary> For internal use only. </summary>
        [IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// The body is empty and NoInlining keeps the JIT from inlining it, so each call stays
            /// a real call.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [System.Runtime.CompilerServices.SpecialName]
            public static void Initialize() { }
        }
    }
}
