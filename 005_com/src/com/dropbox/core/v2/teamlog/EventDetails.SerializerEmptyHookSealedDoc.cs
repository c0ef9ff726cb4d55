/*
 * Adds an empty static method to the nested Serializer, which derives from UnionSerializer; the
 * IKVM SignatureAttribute records its generic argument, EventDetails.
 */
namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : java.lang.Object
    {
        [global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
        internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// Calling this does nothing, but NoInlining keeps each call a real call that the JIT
            /// cannot inline.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            [global::System.Runtime.CompilerServices.SpecialName]
            public static void vck()
            {
            }
        }
    }
}
