namespace ch.talrinex.core.eue.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo; nothing shows its fields, so it has none (unknown properties are skipped).
	/// </summary>
	public class ResourceCopyResponseEntries : global::java.lang.Object
	{
	}
}
