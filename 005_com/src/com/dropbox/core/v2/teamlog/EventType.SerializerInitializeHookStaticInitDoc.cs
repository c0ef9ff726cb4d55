/*
 * Declares the nested serializer for EventType, with its Java generic supertype recorded as
 * UnionSerializer of EventType, and gives it an empty static Initialize method.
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
			/// The body is empty, so calling Initialize does nothing; NoInlining stops the JIT from
			/// inlining each call away.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void Initialize()
			{
			}
		}
	}
}
