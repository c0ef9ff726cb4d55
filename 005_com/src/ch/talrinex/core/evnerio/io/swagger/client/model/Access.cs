namespace ch.talrinex.core.evnerio.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo; nothing shows its fields, so it has none (unknown properties are skipped).
	/// </summary>
	public class Access : global::java.lang.Object
	{
	}
}
