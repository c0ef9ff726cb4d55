/*
 * Adds an empty static method, marked not to be inlined, to the serializer class nested in
 * EventType.
 */
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// The body is empty, so a call has no effect, and NoInlining keeps every call as a
			/// real call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void amks()
			{
			}
		}
	}
}
