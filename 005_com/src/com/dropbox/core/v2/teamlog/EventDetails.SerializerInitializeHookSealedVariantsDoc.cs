/*
 * Gives the nested EventDetails union serializer a static Initialize method whose body is empty,
 * so calling it has no effect.
 */
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps every call to this empty method as a real call instead of letting
			/// the JIT remove it.
			/// </summary>
			[global::System.Runtime.CompilerServices.SpecialName]
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void Initialize()
			{
			}
		}
	}
}
