/*
 * Adds an empty static method to the union serializer nested in EventDetails, with attributes that
 * affect how it is compiled and shown.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : java.lang.Object
	{
		[IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps each call to abth a real call even though the body does nothing;
			/// SpecialName flags the method as special to tools that read metadata.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public static void abth()
			{
			}
		}
	}
}
