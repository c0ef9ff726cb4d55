/*
 * Adds an empty static method to the union serializer nested in EventType, so it contributes no
 * serialization behavior.
 */
using System;
using System.Runtime.CompilerServices;
using IKVM.Attributes;
using IKVM.Runtime;

namespace com
{
	namespace dropbox.core.v2.teamlog
	{
		public sealed partial class EventType : global::java.lang.Object
		{
			[IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
			internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
			{
				
				/// <summary>
				/// NoInlining keeps every call to xun a real call despite the empty body, and
				/// SpecialName flags the method in metadata.
				/// </summary>
				[System.Runtime.CompilerServices.SpecialName, System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
				public static void xun()
				{
				}
			}
		}
	}
}
