/*
 * Adds an empty public static method to the partial Serializer nested in EventType, so calling it
 * has no effect.
 */
using System;




namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps the JIT from folding this empty body into its callers, so every
			/// call stays a real call.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			public static void afyo()
			{
			}
		}
	}
}
