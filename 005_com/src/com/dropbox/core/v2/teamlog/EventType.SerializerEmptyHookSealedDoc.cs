/*
 * Adds a static method with an empty body to the union serializer nested in EventType; calling it
 * has no effect.
 */
namespace com.dropbox.core.v2.teamlog {
	public sealed partial class EventType : global::java.lang.Object {
	[global::IKVM.Attributes.SignatureAttribute("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
	internal partial class Serializer : com.dropbox.core.stone.UnionSerializer {
		/// <summary>
		/// NoInlining stops the JIT from inlining calls to this method, and SpecialName flags it as
		/// special to tools that read metadata.
		/// </summary>
		[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		[global::System.Runtime.CompilerServices.SpecialName]
		public static void slo() {
		}
	}

	}
}
