/*
 * Declares a nested serializer for EventDetails, typed by its signature attribute as a union
 * serializer of EventDetails, with a static Initialize method that does nothing.
 */
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : global::java.lang.Object
	{
		[global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// The body is empty, so a call has no effect of its own; NoInlining keeps each call
			/// from being inlined.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void Initialize()
			{
			}
		}
	}
}
