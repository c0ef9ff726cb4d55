/*
 * Declares an empty static InitializeClass hook on the serializer nested in EventDetails, which
 * extends UnionSerializer and whose signature attribute types it for EventDetails values.
 */
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : global::java.lang.Object
	{
		[global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps this empty method as a separate call rather than letting it be
			/// folded into callers, though running it changes no state.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void InitializeClass()
			{
			}
		}
	}
}
