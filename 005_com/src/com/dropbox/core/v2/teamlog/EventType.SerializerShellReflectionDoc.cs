namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventType : global::java.lang.Object
	{

		/// <summary>
		/// Signature attribute keeps the Java generic type UnionSerializer&lt;EventType&gt; for
		/// reflection.
		/// </summary>
		[global::IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventType;>;")]
		internal partial class Serializer : global::com.dropbox.core.stone.UnionSerializer
		{
		}
	}
}
