/*
 * Adds an empty static method, affx, to the Serializer class nested in EventDetails, which extends
 * UnionSerializer.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : global::java.lang.Object
	{
		[global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// Calling affx has no effect; SpecialName marks the name as special to tools that read
			/// this metadata.
			/// </summary>
			[System.Runtime.CompilerServices.SpecialName]
			public static void affx()
			{
			}
		}
	}
}
