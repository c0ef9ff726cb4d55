using System;

namespace com.dropbox.core.v2.teamlog {
	/// <summary>
	/// The EventType union.
	/// </summary>
	/// <remarks>
	/// The event type union.
	/// </remarks>
    public sealed partial class EventType : java.lang.Object {
		/// <summary>
		/// For internal use only.
		/// </summary>
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
		}
    }
}
