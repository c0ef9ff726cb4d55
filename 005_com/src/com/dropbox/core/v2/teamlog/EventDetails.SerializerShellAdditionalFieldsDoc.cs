using System;
using java = global::java;

namespace com.dropbox.core.v2.teamlog
{
	/// <summary>
	/// Additional fields depending on the event type.
	/// </summary>
	public sealed partial class EventDetails : java.lang.Object
	{
		/// <summary>
		/// Reads and writes event details as a tagged union, with one variant per kind of event.
		/// </summary>
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			// class com.dropbox.core.v2.teamlog.EventDetails.Serializer
		}
		// class com.dropbox.core.v2.teamlog.EventDetails
	}

}
