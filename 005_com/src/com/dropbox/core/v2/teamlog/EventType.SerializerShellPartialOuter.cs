using System;

using com.dropbox.core.stone;

namespace com.dropbox.core.v2.teamlog
{
	/// <summary>
	/// Union of team activity log event kinds; the nested Serializer converts values to and from
	/// the service's JSON.
	/// </summary>
	public sealed partial class EventType : java.lang.Object
	{
		/// <summary>
		/// The <see cref="EventType.Serializer" /> for <see cref="EventType" />.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
		}
	}
}
