namespace ch.talrinex.core.storegate.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo; nothing shows its fields, so it has none (unknown properties are skipped).
	/// </summary>
	public class MediaItemContents : global::java.lang.Object
	{
	}
}
