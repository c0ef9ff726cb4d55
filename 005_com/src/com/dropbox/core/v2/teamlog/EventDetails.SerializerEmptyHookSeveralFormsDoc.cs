/*
 * Adds one public static method with an empty body to the nested union serializer of EventDetails;
 * calling it has no effect.
 */
using System;
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : global::java.lang.Object
	{
		[IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining makes the JIT keep each call to this empty method as a real call;
			/// SpecialName marks its name as special to tools.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public static void altw()
			{
			}
		}
	}
}
