namespace ch.talrinex.core.sds.io.swagger.client.model
{
	/// <summary>
	/// Not in the repo; nothing shows its fields, so it has none (unknown properties are skipped).
	/// </summary>
	public class NodePermissions : global::java.lang.Object
	{
	}
}
