using System;

namespace com.dropbox.core.v2.teamlog
{
	/// <summary>
	/// Details of a team log event
	/// </summary>
	public sealed partial class EventDetails : java.lang.Object
	{
		/// <summary>
		/// Serializer for union type
		/// </summary>
		/// <seealso cref="com.dropbox.core.stone.UnionSerializer" />
		/// <seealso cref="EventDetails" />
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// The body is empty, so a call does nothing by itself; NoInlining keeps the JIT from
			/// folding the call into its callers.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void EnsureInitialized()
			{
			}
		}
	}
}
