/*
 * Adds to the nested union Serializer of EventType a static method, tvk, whose body is empty, so
 * calling it has no effect.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{
		[global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining stops the JIT from folding the empty body into callers, so each call
			/// stays a real call; SpecialName sets the method's specialname metadata flag.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void tvk()
			{
			}
		}

	}
}
