/*
 * Adds an empty static method yab to the nested Serializer, whose recorded generic signature ties
 * the union serializer to EventType.
 */
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{
		[global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/t" +
			"eamlog/EventType;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps each call to yab as a real call, though the empty body has no
			/// effect.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void yab()
			{
			}
		}
	}
}
