/*
 * Adds an empty public static method to the nested union serializer of EventType, so calling it
 * has no effect.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : java.lang.Object
	{
		[Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps the JIT from inlining this method.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void vpl()
			{
			}
		}
	}
}
