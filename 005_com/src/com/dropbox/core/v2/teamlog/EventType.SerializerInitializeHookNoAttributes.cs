using System;

namespace com.dropbox.core.v2.teamlog
{
	/// <summary>
	/// Sealed event-kind type; its nested serializer handles conversion to the service format.
	/// </summary>
	public sealed partial class EventType : java.lang.Object
	{
		/// <summary>
		/// The <seealso cref="EventType.Serializer"/> for <seealso cref="EventType"/>.
		/// </summary>
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// Empty body: calling this does nothing.
			/// </summary>
			public static void Initialize()
			{
			}
		}
	}
}
