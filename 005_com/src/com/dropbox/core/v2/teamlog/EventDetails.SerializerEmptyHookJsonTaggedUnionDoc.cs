/*
 * Adds a static method with no parameters to the nested union serializer of EventDetails; calling
 * it does nothing and returns immediately.
 */
using IKVM.Attributes;
using java.lang;
namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : global::java.lang.Object
	{
		[Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
			/// <summary>
			/// NoInlining stops the JIT from folding calls to this empty method into its callers.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			[System.Runtime.CompilerServices.SpecialName]
			public static void uxo()
			{
			}
		}
	}
}
