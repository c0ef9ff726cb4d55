/*
 * Clears the shared static INSTANCE field of EventType's nested Serializer by assigning it null.
 */
using System;

namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{
		[global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining stops the JIT from inlining this method into its callers.
			/// </summary>
			[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[global::System.Runtime.CompilerServices.SpecialName]
			public static void aaps()
			{
				global::com.dropbox.core.v2.teamlog.EventType.Serializer serializer = null;
				// Until something assigns INSTANCE again, code that reads it gets null.
				global::com.dropbox.core.v2.teamlog.EventType.Serializer.INSTANCE = serializer;
			}
		}
	}
}
