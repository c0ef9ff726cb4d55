using IKVM.Attributes;
using java.lang;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : Object
	{
		/// <summary>
		/// Keeps the Java generic argument EventDetails, which the base type lacks.
		/// </summary>
		[Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
		}
	}
}
