namespace com.dropbox.core.v2.teamlog
{
	public sealed partial class EventDetails : java.lang.Object
	{
		/// <summary>
		/// Signature attribute keeps the Java generic type UnionSerializer&lt;EventDetails&gt;
		/// visible to Java code.
		/// </summary>
		[IKVM.Attributes.Signature("Lcom/dropbox/core/stone/UnionSerializer<Lcom/dropbox/core/v2/teamlog/EventDetails;>;")]
		internal partial class Serializer : com.dropbox.core.stone.UnionSerializer
		{
		}
	}
}
