/*
 * Adds an empty static method to the nested union serializer of EventType; it takes no input,
 * returns nothing and touches no state.
 */
namespace com.dropbox.core.v2.teamlog
{
	
	public sealed partial class EventType : global::java.lang.Object
	{
		
		[global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;" + ">;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps each call to tvl as a real call, even though the body does nothing.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void  tvl()
			{
			}
		}
	}
}
