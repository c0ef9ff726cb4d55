/*
 * Declares an empty static InitializeClass hook on the EventDetails union serializer, which is
 * kept from inlining and marked as a special name.
 */
using System.Runtime.CompilerServices;
using IKVM.Attributes;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : java.lang.Object
	{
		[Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps each call an actual call into this type, even though the body does
			/// nothing.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void InitializeClass()
			{
			}
		}
	}
}
