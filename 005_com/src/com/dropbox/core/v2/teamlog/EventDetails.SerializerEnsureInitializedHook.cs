/*
 * Adds to the nested union serializer of EventDetails a public static hook whose body is empty, so
 * calling it runs no statements itself.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
    public sealed partial class EventDetails : java.lang.Object
    {
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
        {
			/// <summary>
			/// NoInlining keeps each call an actual call to this method instead of letting it be
			/// merged into the caller.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void EnsureInitialized()
			{
			}
        }
    }
}
