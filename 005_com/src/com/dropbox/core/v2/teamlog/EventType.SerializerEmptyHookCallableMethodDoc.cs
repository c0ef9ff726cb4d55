/*
 * Adds an empty static method to the union serializer nested in the team log event type, so
 * calling it has no effect and returns nothing.
 */
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{
        [global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
        internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
        {
            /// <summary>
            /// NoInlining keeps each call a real call to this method rather than being folded away,
            /// although its body does nothing.
            /// </summary>
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining), global::System.Runtime.CompilerServices.SpecialName]
            public static void abtr()
            {
            }
        }
	}
}
