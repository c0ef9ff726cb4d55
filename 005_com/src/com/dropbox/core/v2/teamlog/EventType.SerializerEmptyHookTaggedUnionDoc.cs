/*
 * Declares an empty static method on EventType's nested union serializer, so calling it does
 * nothing.
 */
using System;
using System.Runtime.CompilerServices;
using com.dropbox.core;
using com.dropbox.core.stone;
using IKVM.Attributes;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : java.lang.Object
	{
		[Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : UnionSerializer
		{
			/// <summary>
			/// NoInlining keeps each call a real call, even though the body is empty.
			/// </summary>
			[MethodImpl(MethodImplOptions.NoInlining)]
			[SpecialName]
			public static void suf()
			{
			}
		}
	}
}
